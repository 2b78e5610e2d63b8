/*
 * Checks ACoverSetLight by capturing console output, where each driver call is written as one
 * line, and comparing the last call logged for each light with the expected text.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace ACover_sz
{
    public class ACoverSZTests
    {
        private readonly StringWriter output = new StringWriter();

        public ACoverSZTests()
        {
            // xUnit builds a new instance for each test, so each test reads only the output
            // written after its own redirect.
            Console.SetOut(output);
        }

        private string LastCallFor(int light)
        {
            // Matches lines whose first two arguments are 1 and the light index; Trim drops any
            // trailing carriage return.
            return output.ToString().Split('\n').Last(l => l.Contains("(1, " + light + ",")).Trim();
        }

        [Fact]
        public void EachValueEndsInItsOwnCallForItsLight()
        {
            ACoverSZ.ACoverSetLight(new int[] { 1, 2, 0, 3, 1, 1 });

            Assert.Equal("LedLight(1, 0, 255, 2000, 2000)", LastCallFor(0));
            Assert.Equal("LedLightCycle(1, 1, 255, 2000, 1000, 1000)", LastCallFor(1));
            Assert.Equal("LedLightCycle(1, 2, 0, 10, 10, 10)", LastCallFor(2));
            Assert.Equal("LedLight(1, 3, 0, 10, 10)", LastCallFor(3));
        }

        [Fact]
        public void ShortArrayThrowsAfterTheEarlierLightsWereSet()
        {
            // A one-element array throws, yet light 0's call was already written.
            Assert.Throws<IndexOutOfRangeException>(() => ACoverSZ.ACoverSetLight(new int[] { 1 }));

            Assert.Equal("LedLight(1, 0, 255, 2000, 2000)", LastCallFor(0));
        }
    }
}
