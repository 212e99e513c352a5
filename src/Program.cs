/*
 * Prints the results of common string methods applied to one literal with two leading and three
 * trailing spaces, each call working on the unchanged literal, then waits for a key.
 */
using System;

namespace RENNOTRA.Zeichenketten_Funktionen
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ");
            // The length counts the padding too, so it is 30.
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".Length);
            Console.WriteLine();
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".ToLower());
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".ToUpper());
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".Trim());
            Console.WriteLine();
            // Nine spaces give ten pieces, counting the empty ones.
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".Split(' ').Length);
            // Dropping empty entries leaves six tokens: >, Hallo, vom, C#, Buch and V2.0!
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".Split(new string[] { " ", "-" }, StringSplitOptions.RemoveEmptyEntries).Length);
            // Index 4 is 'H', so five characters give Hallo.
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".Substring(4, 5));
            Console.WriteLine();
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".IndexOf(' '));
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".LastIndexOf(' '));
            Console.WriteLine();
            // The search is case-sensitive, so this prints false; the next two checks also print
            // false because of the outer spaces.
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".Contains("hallo"));
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".StartsWith("C"));
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".EndsWith("!"));
            Console.WriteLine();
            // Index 24 is the dot, so this gives V21.0.
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".Insert(24, "1"));
            // This removes the four characters " vom".
            Console.WriteLine("  > Hallo vom C#-Buch V2.0!   ".Remove(9, 4));

            Console.ReadKey();
        }
    }
}
