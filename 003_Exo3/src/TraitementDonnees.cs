using System;

namespace Exo3
{
    internal class TraitementDonnees
    {
        private MonAlbum album;

        /// <summary>
        /// The constructor runs the whole menu loop and returns only once Q or q is chosen.
        /// </summary>
        public TraitementDonnees()
        {
            bool fin = false;
            while (!fin)
            {
                // Any other character, including the '0' for invalid input, matches no case, so
                // the menu is shown again.
                switch (displayMenu())
                {
                    case '1':
                        nouvelAlbum();
                        break;
                    case '2':
                        afficherAlbum();
                        break;
                    case 'Q':
                    case 'q':
                        fin = true;
                        break;
                }
            }
        }

        private void nouvelAlbum()
        {
            Console.Write("Nom de l'album : ");
            string nom = Console.ReadLine();
            Console.Write("Nom de l'artiste : ");
            string artiste = Console.ReadLine();
            // This replaces any previous album, so only the last one entered is kept.
            album = new MonAlbum(nom, artiste);
        }

        private void afficherAlbum()
        {
            // The album stays null until option 1 has been used at least once.
            if (album == null)
            {
                Console.WriteLine("Aucun album.");
                return;
            }
            Console.WriteLine("Album : " + album.Nom + " - Artiste : " + album.Artiste);
        }

        private char displayMenu()
        {
            Console.Write("Menu\n1 - Nouvel album\n2 - Afficher l'album\nQ - Quitter\nVotre choix : ");

            // k est de type string
            // End of input counts as Q, so the menu does not redraw forever.
            string k = Console.ReadLine() ?? "q";

            // si la valeur contenue dans la variable k est un char (c-a-d un et un seul caractère)
            // Alors on retourne ce caractère
            char retour;
            // Empty input or more than one character fails here.
            if (char.TryParse(k, out retour))
                return retour;
            // sinon on retourne 0
            else
                return '0';
        }

    }
}
