// Stand-in for the separate updater program that the About dialog starts before the program ends;
// not the real updater: it only starts and ends.
namespace Updater
{
    static class Program
    {
        static void Main()
        {
            System.Console.WriteLine("Updater stand-in: nothing is updated.");
        }
    }
}
