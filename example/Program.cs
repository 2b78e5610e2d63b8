namespace ACover_sz
{
    public class Program
    {
        public static void Main()
        {
            // Lights 0-5: on, cycling, off, on, no case (stays off), cycling.
            ACoverSZ.ACoverSetLight(new int[] { 1, 2, 0, 1, 3, 2 });
        }
    }
}
