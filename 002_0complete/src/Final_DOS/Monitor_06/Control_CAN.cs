/*
 * Wraps a CAN interface library so the monitor can open a CAN device, configure it, send and read
 * frames, and close it again, and also defines small data holders for oscilloscope settings,
 * oscilloscope samples and error events. One of the two Iniciar_Protocolo overloads must run
 * first: each loads the bus settings, scans the devices the library reports and leaves the chosen
 * index in DEVICE_CAN. Enviar_Mensaje_CAN, Recibir_Mensajes_CAN and Detener_Protocolo then all act
 * on that index.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using CanApiCSharp;
using CarlosAg.ExcelXmlWriter;
namespace Monitor_2005
{
    // OS: Structure of the oscilloscope
    public struct Config
    {
        /// <summary>
        /// Three integer settings, each paired with an Auto flag by the constructor below.
        /// </summary>
        public int I1, I2, I3;
        public bool I1Auto, I2Auto, I3Auto;

        public Config(int I1_, int I2_, int I3_, bool I1Auto_, bool I2Auto_, bool I3Auto_)
        {
            I1 = I1_;
            I2 = I2_;
            I3 = I3_;
            I1Auto = I1Auto_;
            I2Auto = I2Auto_;
            I3Auto = I3Auto_;
        }
    }
    // OS: Class to deal with the values of the oscilloscope
    public class ValorNouOsc
    {
        public DateTime Fecha;
        public int cont;
        /// <summary>
        /// Always holds four float entries, all zero, after construction.
        /// </summary>
        public ArrayList Valor = new ArrayList(4);

        /// <summary>
        /// The argument is ignored; Fecha records the moment the object is built.
        /// </summary>
        public ValorNouOsc(object o)
        {
            Fecha = DateTime.Now;
            Valor.Add((float)0);
            Valor.Add((float)0);
            Valor.Add((float)0);
            Valor.Add((float)0);
            cont = 0;
        }
    }
    // OS: Actions in case of an error
    public class ErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor and read through nError only.
        /// </summary>
        private string mnError;

        public ErrorEventArgs(string snError)
            : base()
        {
            mnError = snError;
        }

        public string nError
        {
            get
            {
                return mnError;
            }
        }
    }
    // OS: Class is dealing with the CAN
    public class Control_CAN
    {
        // OS: Variables
        uint N_Dispositivos;
        /// <summary>
        /// Starts at 100 and is overwritten with each scanned index, so after a failed scan it
        /// holds the last index tried, not 100.
        /// </summary>
        public int DEVICE_CAN = 100;
        CanApi.CANCONFIG Configuracion_Actual;
        public uint Version;
        public string[] FiltroIdents;
        public bool GestorModem = false;
        /// <summary>
        /// Static, so its value carries over between connection attempts and between instances.
        /// </summary>
        public static bool ConnCCRS = false;
        public byte IdModem = 0x00;

        public Control_CAN()
        { // OS: Builder
        }
        /// <summary>
        /// Method that initialize the CAN system.
        /// </summary>
        public uint Iniciar_Protocolo(IntPtr Hwndw, ref uint TipoConexion, string[] FI, bool GM, byte IdM)
        {
            int i = 0;
            byte HwId = 0;
            byte ConType = 0;
            uint Vt = 0;
            // If the library throws, this yields 0, the loop is skipped and the i ==
            // N_Dispositivos test returns 100.
            N_Dispositivos = Obtener_num_dispositivos();
            GestorModem = GM;
            IdModem = IdM;
            FiltroIdents = FI;
            // Fills Configuracion_Actual before any device is configured with it.
            Establecer_Parametros();
            Vt = CanApi.Version();
            for (i = 0; i < N_Dispositivos; i++)
            {
                DEVICE_CAN = i;
                if (CanApi.OpenCanDevice((uint)DEVICE_CAN))
                {
                    CanApi.GetCanInfo((uint)DEVICE_CAN, ref TipoConexion);

                    // Library versions at or above this value get the connection-type check; older
                    // ones accept the first device that opens.
                    if (Vt >= 0x2200)
                    {
                        // The Device dialog only appears for the first device, and ConType is then
                        // chosen from ConnCCRS as read after the dialog closes.
                        if (TipoConexion > 1 && TipoConexion < 10 && i == 0)
                        {
                            Device d = new Device();
                            d.ShowDialog();
                            d.Dispose();
                            if (ConnCCRS)
                            {
                                ConType = 2;
                            }
                            else
                            {
                                ConType = 3;
                            }
                            // Forces later calls to choose ConType 2 unless something resets
                            // ConnCCRS.
                            ConnCCRS = true;
                        }
                        // ConType stays 0 when no dialog ran, so any reported type passes. A
                        // device below ConType falls through and is closed.
                        if (TipoConexion >= ConType)
                        {
                            CanApi.mGetCanIdentifier((uint)DEVICE_CAN, ref HwId);
                            CanApi.mSetWindowHandle((uint)DEVICE_CAN, (int)Hwndw);
                            if (CanApi.mSetCanConfig((uint)DEVICE_CAN, ref Configuracion_Actual))
                            {
                                // Leaves the loop with the device still open, so i stays below
                                // N_Dispositivos.
                                break;
                            }
                            else
                            {
                                MessageBox.Show("Error configurando CAN");

                                return 100;
                            }
                        }
                    }
                    else
                    {
                        CanApi.mGetCanIdentifier((uint)DEVICE_CAN, ref HwId);
                        CanApi.mSetWindowHandle((uint)DEVICE_CAN, (int)Hwndw);
                        if (CanApi.mSetCanConfig((uint)DEVICE_CAN, ref Configuracion_Actual))
                        {
                            break;
                        }
                        else
                        {
                            MessageBox.Show("Error configurando CAN");

                            return 100;
                        }
                    }

                }
                // Reached only when the device did not open or did not qualify.
                CanApi.CloseCanDevice((uint)DEVICE_CAN);
            }
            if (i == N_Dispositivos)
            {
                return 100;
            }
            return (uint)DEVICE_CAN;
        }
        /// <summary>
        /// Method that initialize the CAN system via Ethernet.
        /// </summary>
        public int Iniciar_Protocolo(IntPtr Hwndw, ref uint TipoConexion, string IP, string Port)
        {
            int i = 0;
            byte HwId = 0;
            // An empty filter list replaces any earlier one for this mode.
            FiltroIdents = new string[0];
            N_Dispositivos = Obtener_num_dispositivos();
            Establecer_Parametros();
            CanApi.Version();
            for (i = 0; i < N_Dispositivos; i++)
            {
                DEVICE_CAN = i;
                if (CanApi.OpenCanDevice((uint)DEVICE_CAN) == true)
                {
                    CanApi.GetCanInfo((uint)DEVICE_CAN, ref TipoConexion);
                    if (TipoConexion == 3)
                    {
                        CanApi.CloseCanDevice((uint)DEVICE_CAN);
                        // Convert.ToUInt16 throws if Port is not a number between 0 and 65535.
                        CanApi.OpenCCLanDevice((uint)DEVICE_CAN, IP, "1285", Convert.ToUInt16(Port));
                        CanApi.mGetCanIdentifier((uint)DEVICE_CAN, ref HwId);
                        CanApi.mSetWindowHandle((uint)DEVICE_CAN, (int)Hwndw);

                        if (CanApi.mSetCanConfig((uint)DEVICE_CAN, ref Configuracion_Actual))
                        {
                            break;
                        }
                        else
                        {
                            MessageBox.Show("Error configurando CAN");
                            return 100;
                        }
                    }
                }
                CanApi.CloseCanDevice((uint)DEVICE_CAN);
            }
            if (i == N_Dispositivos)
            {
                return 100;
            }

            return 1;

        }

        /// <summary>
        /// Method that sends one frame through the CAN (data may be null when len is 0).
        /// </summary>
        public unsafe void Enviar_Mensaje_CAN(int id, byte[] data, int len)
        {
            CanApi.CANMESSAGE msg = new CanApi.CANMESSAGE();
            uint escritos = 0;
            msg.Identifier = (uint)id;
            // For example, len 8 gives 0x88.
            msg.FrameInformation = (uint)(0x80 | len); // OS: extended frame, DLC
            for (int i = 0; i < len; i++)
            {
                msg.Data[i] = data[i];
            }
            CanApi.mWriteCanMessages((uint)DEVICE_CAN, &msg, 1, ref escritos);
        }
        /// <summary>
        /// Method that reads every frame waiting in the reception queue.
        /// </summary>
        public unsafe CanApi.CANMESSAGE[] Recibir_Mensajes_CAN()
        {
            uint pendientes = 0;
            uint leidos = 0;
            CanApi.mCanMessagesInQueueRx((uint)DEVICE_CAN, ref pendientes);
            CanApi.CANMESSAGE[] msgs = new CanApi.CANMESSAGE[pendientes];
            if (pendientes > 0)
            {
                // Pins the array so the library can write the frames straight into it.
                fixed (CanApi.CANMESSAGE* p = msgs)
                {
                    CanApi.mReadCanMessages((uint)DEVICE_CAN, p, pendientes, ref leidos);
                }
            }
            // Trims to the count actually read. For example, 5 pending and 3 read gives an array
            // of 3.
            Array.Resize(ref msgs, (int)leidos);
            return msgs;
        }

        /// <summary>
        /// Method that stops the conexion with the CAN.
        /// </summary>
        public void Detener_Protocolo()
        {
            Detener_CAN();
        }
        /// <summary>
        /// Method to set up the conditions of the CAN
        /// </summary>
        public void Establecer_Parametros()
        { // OS: New configuration for the CAN
            Configuracion_Actual.BaudRate = 18853;
            Configuracion_Actual.AcceptanceFilterMode = (byte)0;
            Configuracion_Actual.AcceptanceCode = 0;
            Configuracion_Actual.AcceptanceMask = 0xffffffff;
            Configuracion_Actual.EvtMask = 0x2001;
        }
        /// <summary>
        /// Method to get the number of the current devices
        /// </summary>
        public uint Obtener_num_dispositivos()
        {
            try
            {
                uint count = 0;
                CanApi.GetCanDevices(ref count);
                return count;
            }
            catch (Exception)
            {
                MessageBox.Show("No hay nigun dispositivo CAN libre");
                return 0;
            }
        }
        /// <summary>
        /// Method to stop the CAN conexion
        /// </summary>
        private void Detener_CAN()
        {
            CanApi.CloseCanDevice((uint)DEVICE_CAN);
        }
    }
}
