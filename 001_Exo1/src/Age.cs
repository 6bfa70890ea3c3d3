using System;

namespace Exo1
{
    class Age
    {
        //On déclare notre variable année
        private int anneeSaisie;
        private string AnneeSaisie
        {
            get
            {
                // Returns the stored year as text; the setter is the only place it is parsed.
                return anneeSaisie.ToString();
            }
     
            // TryParse writes anneeSaisie directly, so the field is already set before the
            // future-year check runs.
            set
            {

                //On test si la saisie de l'utilisateur contient bien une valeur de type entier

                if (int.TryParse(value, out anneeSaisie))
                {

                    //On test si l'utilisateur n'a pas saisi une année future
                    if (anneeSaisie <= DateTime.Today.Year)
                   
                    {
                        Console.WriteLine("L'année que vous avez saisi est correcte, je vais calculer votre age.");
                    }
                    else
                    {
                        // A year after the current one exits here with code 0, the same as
                        // success.
                        Console.WriteLine("Vous n'etes pas encore ne.");
                        Environment.Exit(0);
                    }
                }
                else
                {
                    Console.WriteLine("L'année que vous avez saisi n'est pas correcte!");
                    // Non-numeric or empty input also exits with code 0 before any age is shown.
                    Environment.Exit(0);

                }
            }
        }


        //On déclare notre fonction de calcul de l'age
        private int calculAge()
        {
            //On récupère l'année courante
            int anneCourante = DateTime.Today.Year;

            //On calcul l'age par une simple soustraction
            return anneCourante - anneeSaisie;
        }

        //Notre constructeur de classe
        public Age()
        {
            // The prompt and input happen inside the constructor, so creating an Age blocks on the
            // console.
            action();
        }


        // Notre methode d"action
        private void action()
        {
            Console.WriteLine("Veuillez saisir votre année de naissance");

            //Saisie de l'annee par l'utilisateur
            AnneeSaisie = Console.ReadLine();


            //Affiche l'age
            Console.WriteLine("Vous avez {0} an(s)", calculAge());
            // Only whole years are compared and the birthday is ignored: entering 1990 when the
            // current year is 2000 always gives 10.
            Console.WriteLine("Appuyez sur Entrée pour terminer");
            Console.ReadLine();
        }
}
}
