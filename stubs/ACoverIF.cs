// Stand-in for the ACover device driver (ACoverIF.dll): it drives no device, it writes each call,
// with its arguments, as one line to the console. The real driver's assembly can take its place.
using System;

namespace ACoverIF
{
    public enum HRESULT
    {
        HS_OK,
    }

    public class ACoverIF
    {
        public HRESULT Init()
        {
            Log("Init");
            return HRESULT.HS_OK;
        }

        public void EnableDefaultBehavior(bool enable, double time)
        {
            Log("EnableDefaultBehavior", enable, time);
        }

        public void LedLight(double time, int led, int brightness, int riseTime, int fallTime)
        {
            Log("LedLight", time, led, brightness, riseTime, fallTime);
        }

        public void LedLightCycle(double time, int led, int brightness, int riseTime, int onTime, int fallTime)
        {
            Log("LedLightCycle", time, led, brightness, riseTime, onTime, fallTime);
        }

        private static void Log(string method, params object[] args)
        {
            Console.WriteLine(method + "(" + string.Join(", ", args) + ")");
        }
    }
}
