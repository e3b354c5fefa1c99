using System.Diagnostics;
using Xunit;

namespace BaltieProject.Tests
{
    public class BaltieConsoleTests
    {
        // Starts the built program, types the given lines and returns what it printed.
        private static string Run(string input)
        {
            var start = new ProcessStartInfo("dotnet", typeof(BaltieConsole).Assembly.Location)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            // Numbers are parsed and printed by the current culture; pin it so that '.' is the
            // decimal separator whatever the machine's culture is.
            start.Environment["DOTNET_SYSTEM_GLOBALIZATION_INVARIANT"] = "1";
            using var process = Process.Start(start);
            process.StandardInput.Write(input);
            process.StandardInput.Close();
            var output = process.StandardOutput.ReadToEnd();
            Assert.True(process.WaitForExit(10000));
            return output;
        }

        [Theory]
        [InlineData("1\n2\n3\n", "Zadej prvni cislo:Zadej druhe cislo:Soucet je:5")]
        [InlineData("2\n5.5\n2\n", "Zadej druhe cislo:Vysledek je:3.5")]
        [InlineData("3\n6\n7\n", "Zadej druhe cislo:Soucin je:42")]
        [InlineData("4\n7\n2\n", "Zadej druhé číslo:Výsledek je 3.5.")]
        [InlineData("5\n9\n", "Zadej číslo, které chceš umocnit:Mocnina je 81.")]
        [InlineData("6\n2\n", "Zadej číslo:1.41 je výsledek.")]
        [InlineData("7\n3\n", "vypsat:1x3=3\n2x3=6\n3x3=9\n4x3=12\n5x3=15\n6x3=18\n7x3=21\n8x3=24\n9x3=27\n10x3=30")]
        [InlineData("8\n5\n", "spočítat:Faktoriál je 120")]
        // Refusals and edge cases: both operands of a division, the root of zero, factorial of 0,
        // and a choice matching no operation, which ends after the menu.
        [InlineData("4\n0\n5\n", ":Nelze dělit!")]
        [InlineData("4\n5\n0\n", ":Nelze dělit!")]
        [InlineData("6\n0\n", ":Nelze vypočítat.")]
        [InlineData("8\n0\n", ":Faktoriál je 1")]
        [InlineData("9\n", "Geometrické výpočty=9")]
        public void EachChoicePrintsItsResult(string input, string expected)
        {
            Assert.EndsWith(expected + "\n", Run(input));
        }

        [Fact]
        public void TextThatIsNotANumberIsPrintedAsAnException()
        {
            Assert.Contains("Geometrické výpočty=9\nSystem.FormatException", Run("abc\n"));
        }
    }
}
