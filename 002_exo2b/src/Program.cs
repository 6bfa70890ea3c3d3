/*
 * Turns a three-number date string into text made of a weekday name, a day number and a month
 * name. ConvertDate splits the string with scanDate, then maps each part through jours, numjour
 * and mois, each of which returns a placeholder when its number is out of range.
 */
using System;

namespace exo2b
{
    class Program
    {
        static string[] LesMois= { "janvier", "février", "mars", "avril", "mai", "juin", "juillet", "août", "septembre", "octobre", "novembre", "décembre" };

        enum LesJours { lundi, mardi, mercredi, jeudi, vendredi, samedi, dimanche };

        static string mois(int num)
        {
            // The index is zero-based, so 0 gives janvier and 11 gives décembre.
            if (num <0 || num >= LesMois.Length)
                return ("mois ####");
            else
                return (LesMois[num]);

        }

        static string jours(int num)
        {
            // The names come back in declaration order, so index 0 is lundi.
            string[] lesjours = Enum.GetNames(typeof(LesJours));
            if (num < 0 || num >= lesjours.Length)
                return ("jour ####");
            else
            {
                Console.WriteLine(lesjours[num]);    
                return (lesjours[num]);
            }
        }
        static string numjour(int num)
        {
            if (num < 1 || num >31)
              return ("n° ####");
            else 
              return(num.ToString());
        }
        static void scanDate(string date, out int jour, out int val, out int mois)
        {
            char[] sep = "/.:-".ToCharArray();
            // The limit of three keeps any further separators inside the third token.
            string[] toks = date.Split(sep, 3);
            // The first and third fields become zero-based indexes, while the day of the month
            // stays as written; "5/7/1" gives 4, 7 and 0.
            jour = Convert.ToInt32(toks[0]) - 1;
            val = Convert.ToInt32(toks[1]);
            mois = Convert.ToInt32(toks[2]) - 1;
        }
        static string ConvertDate(string date)
        {
            int jour, val, mois;
            scanDate(date, out jour, out val,out mois);
            Console.WriteLine(jour);
            if (jour == 4) Console.WriteLine("yes");
            // The parts are joined without separators, so "3-2-05" gives "mercredi2mai".
            return (jours(jour) + numjour(val) + Program.mois(mois));
        }

        static void Main(string[] args)
        {
            Console.WriteLine(ConvertDate("3-2-05"));
            Console.WriteLine(ConvertDate("5/7/1"));
            Console.WriteLine(ConvertDate("05.07.01"));
            Console.ReadLine();
        }
    }
}
