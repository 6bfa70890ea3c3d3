/*
 * Reads an integer from the console and, when it parses and is positive, factorises it with
 * Factorisation and prints it as a product, e.g. 12 = 1 * 2 * 2 * 3.
 */
using System;

namespace Exo4
{
    class MainEntryPoint
    {
        static void Main()
        {
            Console.Write("Entrer un nombre à factoriser : ");
            string value = Console.ReadLine();
            int nb;
            // Zero and negative numbers have no prime factors; zero would never finish factorising.
            if (int.TryParse(value, out nb) && nb > 0)
            {
                Factorisation f = new Factorisation(nb);
                // The leading 1 keeps the output well formed when Facteurs is empty, as for input
                // 1, which prints "1 = 1".
                Console.Write(nb + " = 1");
                foreach (int val in f.Facteurs) Console.Write(" * " + val);
                Console.WriteLine();
                Console.ReadLine();
            }
            else Console.WriteLine("Tu ne sais pas ce qu'est un nomnbre ?\nTant pis...\nBye");
        }
    }
}
