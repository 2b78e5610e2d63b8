/*
 * Drives six lights through one shared ACoverIF instance, taking a per-light state from an int
 * array. ACoverSetLight initialises the driver and switches every light off. It then sets each
 * index 0 to 5 to off (0), steady (1) or cycling (2), calling EnableDefaultBehavior(true, 1.0)
 * before each light command.
 */
namespace ACover_sz
{
    public class ACoverSZ
    {
        /// <summary>
        /// Shared by all methods; every ACoverSetLight call runs Init on it again.
        /// </summary>
        private static ACoverIF.ACoverIF ACover1 = new ACoverIF.ACoverIF();

        private static void InitDriver()
        {
            if(ACover1.Init()== ACoverIF.HRESULT.HS_OK)
            {
                
            }
            else
            {
                // A failed Init only shows a message box, and the light calls after it still run.
                System.Windows.Forms.MessageBox.Show("请安装ACover驱动");

            }

        }
        private enum DeviceModule
        {
            LOGO,                       // logo
            FLOWER,                     // banner
        }
        private static void CloseAllLights()
        {
            for(int i=0;i<6;i++)
            {
                ACover1.EnableDefaultBehavior(true, 1.0);
                ACover1.LedLight(1.0, i, 0, 10, 10);
            }




        }
        /// <summary>
        /// x needs at least six entries: a shorter array throws IndexOutOfRangeException and a null
        /// one throws NullReferenceException.
        /// </summary>
        public static void ACoverSetLight(int[] x)
        {
            InitDriver();
            CloseAllLights();

            for(int i=0;i<6;i++)
            {
                if(x[i]!=0) 
                {
                    
                    // Values other than 0, 1 or 2 match no case, so that light keeps the off state
                    // set by CloseAllLights.
                    switch (x[i])
                    {
                         //灯亮
                        case 1:
                            {
                                
                                ACover1.EnableDefaultBehavior(true, 1.0);
                                ACover1.LedLight(1.0, i, 255, 2000, 2000);
                                break;
                            }//工作
                        case 2:
                            {
                                ACover1.EnableDefaultBehavior(true, 1.0);

                                // Example: x[1] = 2 cycles light 1 at level 255 with timing
                                // arguments 2000, 1000, 1000.
                                ACover1.LedLightCycle(1.0, i, 255, 2000, 1000, 1000);
                                break;
                            }
                    }
                }
                else
                {
                    ACover1.EnableDefaultBehavior(true, 1.0);
                    ACover1.LedLightCycle(1.0, i, 0, 10, 10, 10);
                }
            }

        }
    }
}
