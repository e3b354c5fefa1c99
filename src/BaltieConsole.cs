using System;

namespace BaltieProject
{
    public class BaltieConsole
    {
        /// <summary>
        /// Runs the whole program from the constructor: InitializeInstance, then MainThread. Main
        /// creates an instance only for this side effect, so one construction means one menu choice
        /// and one calculation.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public BaltieConsole()
        {
            InitializeInstance();
            MainThread();
        }

        /// <summary>
        /// With a debugger attached, the constructor runs outside any try block so exceptions stop
        /// in the debugger. Otherwise both thread-abort types end Main quietly, and any other
        /// exception is printed before waiting for a key. The general System.Exception catch must
        /// stay last so the specific handlers are reached first.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void Main()
        {
            if (System.Diagnostics.Debugger.IsAttached)
                new BaltieConsole();
            else
                try
                {
                    new BaltieConsole();
                }
                catch (System.Threading.ThreadAbortException)
                {
                    return;
                }
                catch (SGP.XUtility.XThreadAbortException)
                {
                    return;
                }
                catch (System.Exception exc)
                {
                    // ToString gives the exception type, message and stack trace, not just the
                    // message.
                    Console.WriteLine(exc.ToString());
                    SGP.XUtility.XConsoleUtility.WaitForKey();
                }
        }

        [System.Diagnostics.DebuggerHidden]
        private void InitializeInstance()
        {
        }

        public void MainThread()
        {
            SGP.XUtility.XConsoleUtility.ConsoleTitle = "Matematické výpočty";
            Console.WriteLine("Sčítaní=1  Odčítaní=2  Násobení=3  Dělení=4  Mocnina=5  Odmocnina=6  Výpis násobilky=7  Faktoriál=8  Geometrické výpočty=9");
            // Non-numeric input makes Convert.ToInt32 throw FormatException, which Main prints. A
            // number that matches no branch, such as 9, makes MainThread return with no output and
            // the program ends. The if blocks are checked one after another, but only one can
            // match.
            var vyber = Convert.ToInt32(Console.ReadLine());
            if (vyber == 1)
            {
                scitani();
            }
            if (vyber == 2)
            {
                odcitani();
            }
            if (vyber == 3)
            {
                nasobeni();
            }
            if (vyber == 4)
            {
                deleni();
            }
            if (vyber == 5)
            {
                mocnina();
            }
            if (vyber == 6)
            {
                odmocnina();
            }
            if (vyber == 7)
            {
                nasobilka();
            }
            if (vyber == 8)
            {
                faktorial();
            }
        }

        private void scitani()
        {
            SGP.XUtility.XConsoleUtility.Write("Zadej prvni cislo:");
            var cislo1 = Convert.ToInt32(Console.ReadLine());
            SGP.XUtility.XConsoleUtility.Write("Zadej druhe cislo:");
            var cislo2 = Convert.ToInt32(Console.ReadLine());
            // Addition, multiplication and squaring read Int32, so decimal input throws
            // FormatException. Subtraction, division and the root read float instead.
            Int32 soucet = cislo1 + cislo2;
            Console.WriteLine("Soucet je:" + soucet);
            SGP.XUtility.XConsoleUtility.WaitForKey();
        }

        private void odcitani()
        {
            SGP.XUtility.XConsoleUtility.Write("Zadej prvni cislo:");
            // Convert.ToSingle parses with the current culture, so the decimal separator the user
            // must type depends on system settings.
            var cislo1 = Convert.ToSingle(Console.ReadLine());
            SGP.XUtility.XConsoleUtility.Write("Zadej druhe cislo:");
            var cislo2 = Convert.ToSingle(Console.ReadLine());
            var rozdil = cislo1 - cislo2;
            Console.WriteLine("Vysledek je:" + rozdil);
            SGP.XUtility.XConsoleUtility.WaitForKey();
        }

        private void nasobeni()
        {
            SGP.XUtility.XConsoleUtility.Write("Zadej prvni cislo:");
            var cislo1 = Convert.ToInt32(Console.ReadLine());
            SGP.XUtility.XConsoleUtility.Write("Zadej druhe cislo:");
            var cislo2 = Convert.ToInt32(Console.ReadLine());
            Int32 soucin = cislo1 * cislo2;
            Console.WriteLine("Soucin je:" + soucin);
            SGP.XUtility.XConsoleUtility.WaitForKey();
        }

        private void nasobilka()
        {
            SGP.XUtility.XConsoleUtility.Write("Zadej číslo, jehož násobilku chceš vypsat:");
            var vstup = Convert.ToInt32(Console.ReadLine());
            // The initial 1 is never printed; each pass overwrites it. Example: input 7 prints
            // 1x7=7 through 10x7=70, ten lines.
            Int32 cislo = 1;
            for (int i = 1; i <= 10; i++)
            {
                cislo = i * vstup;
                Console.WriteLine(i + "x" + vstup + "=" + cislo);
            }
            SGP.XUtility.XConsoleUtility.WaitForKey();
        }

        private void faktorial()
        {
            SGP.XUtility.XConsoleUtility.Write("Zadej číslo. jehož faktoríál chceš spočítat:");
            var cislo = Convert.ToInt32(Console.ReadLine());
            // Starting at 1 means input 0 or any negative number skips the loop and prints 1.
            // Example: 5 gives 1·1·2·3·4·5 = 120.
            Int32 vysledek = 1;
            if (cislo > 0)
            {
                for (Int32 i = 1; i <= cislo; ++i)
                    vysledek = vysledek * i;
            }
            Console.WriteLine("Faktoriál je " + vysledek);
            SGP.XUtility.XConsoleUtility.WaitForKey();
        }

        private void deleni()
        {
            SGP.XUtility.XConsoleUtility.Write("Zadej první číslo:");
            var cislo1 = Convert.ToSingle(Console.ReadLine());
            SGP.XUtility.XConsoleUtility.Write("Zadej druhé číslo:");
            var cislo2 = Convert.ToSingle(Console.ReadLine());
            float vysledek = 0;
            // Division happens only when both operands are strictly positive. A zero or negative
            // value in either prints the same message, and vysledek stays 0 without being shown.
            // Example: 7 and 2 print 3.5.
            if (cislo1 <= 0)
            {
                Console.WriteLine("Nelze dělit!");
            }
            else if (cislo2 <= 0)
            {
                Console.WriteLine("Nelze dělit!");
            }
            else
            {
                vysledek = cislo1 / cislo2;
                Console.WriteLine("Výsledek je " + vysledek + ".");
            }
            SGP.XUtility.XConsoleUtility.WaitForKey();
        }

        private void mocnina()
        {
            SGP.XUtility.XConsoleUtility.Write("Zadej číslo, které chceš umocnit:");
            var cislo = Convert.ToInt32(Console.ReadLine());
            // Always squares (exponent 2). Example: 4 prints 16.
            var vysledek = cislo * cislo;
            Console.WriteLine("Mocnina je " + vysledek + ".");
            SGP.XUtility.XConsoleUtility.WaitForKey();
        }

        private void odmocnina()
        {
            SGP.XUtility.XConsoleUtility.Write("Zadej číslo:");
            var cislo = Convert.ToSingle(Console.ReadLine());
            // Only strictly positive input is rooted; 0 falls to the else branch. Example: 2 gives
            // 1.41421… rounded to 1.41. Math.Round uses banker's rounding at exact midpoints.
            if (cislo > 0)
            {
                Double vysledek = Math.Sqrt(cislo);
                Console.WriteLine(Math.Round(vysledek, 2) + " je výsledek.");
            }
            else
            {
                Console.WriteLine("Nelze vypočítat.");
            }
            // Each operation ends by waiting for a key and returning. MainThread then finishes, so
            // the program exits after a single calculation.
            SGP.XUtility.XConsoleUtility.WaitForKey();
        }
    }
}
