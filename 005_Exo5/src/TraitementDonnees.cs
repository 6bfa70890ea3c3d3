/*
 * Runs a console album manager entirely from its constructor: it reads a count, allocates a fixed
 * array of that size, then loops over a menu until Q is chosen. Menu choices fill every slot, list
 * every filled slot, or edit or show one slot by number. The helper methods share the albums array
 * and silently ignore numbers outside it, so out-of-range input just returns to the menu.
 */
using System;

namespace Exo5
{
    class TraitementDonnees
    {
        private MonAlbum[] albums;
        public TraitementDonnees()
        {
            //Ajout du tableau contenant le nombre d'album
            Console.Write("Entrez le nombre d'album que vous souhaitez ajouter : ");
            string strNbrAlbum = Console.ReadLine();
            int nbrAlbum;
            // A non-numeric or negative count skips the loop entirely, so the constructor returns
            // and the program ends; zero gives an empty array where options 1 and 2 print only
            // blank lines.
            if(Int32.TryParse(strNbrAlbum, out nbrAlbum) && nbrAlbum >= 0)
            {
                albums = new MonAlbum[nbrAlbum];
                // boolean pour savoir si l'utilisateur veut quitter
                bool quitter = false;
                while(!quitter)
                {
                    int index;
                    switch (displayMenu())
                    {
                        //Ajouter des nouveau album
                        case '1':
                            Console.WriteLine();
                            // Option 1 re-prompts for every slot, overwriting albums already
                            // entered.
                            for(index = 0; index<albums.Length; index++)
                            {
                                nouvelAlbum(index);
                            }
                            Console.WriteLine();
                            break;
                        //Afficher les albums
                        case '2':
                            Console.WriteLine();
                            for (index = 0; index < albums.Length; index++)
                            {
                                afficherAlbum(index);
                            }
                            Console.WriteLine();
                            break;
                        //Modifier un album spécifique
                        case '3':
                            Console.Write("Quel numéro ? ");
                            string strIndice = Console.ReadLine();
                            int indice;
                            // A parsed number outside 0..Length-1 is ignored by nouvelAlbum, e.g.
                            // entering 5 with 3 albums does nothing.
                            if (Int32.TryParse(strIndice, out indice)) nouvelAlbum(indice);
                            Console.WriteLine();
                            break;
                        //Afficher un album spécifique
                        case '4':
                            Console.Write("Quel numéro ? ");
                            string strIndice2 = Console.ReadLine();
                            int indice2;
                            if (Int32.TryParse(strIndice2, out indice2)) afficherAlbum(indice2);
                            Console.WriteLine();
                            break;
                        //Quiter l'application
                        case 'Q':
                        // Both cases of Q end the loop; any other character matches no case and
                        // the menu is shown again.
                        case 'q':
                            quitter = true;
                            break;
                    }
                }
            }
        }

        private void nouvelAlbum(int index)
        {
            if (index >= 0 && index < albums.Length)
            {
                Console.Write("Nom de l'album #{0} : ", index);
                string nom_album = Console.ReadLine();
                Console.Write("Nom de l'artiste #{0} : ", index);
                string artiste = Console.ReadLine();
                albums[index] = new MonAlbum(nom_album, artiste);
            }
        }

        private void afficherAlbum(int index)
        {
            // The null check skips slots never filled, so a slot shows nothing until option 1 or 3
            // has set it.
            if (index >= 0 && index < albums.Length && albums[index] != null)
            {
                Console.WriteLine("Album #{0} : {1} - Artiste #{0} : {2}", index, albums[index].Nom, albums[index].Artiste);
            }
        }

        private char displayMenu()
        {
            //affichage du Menu
            Console.Write("Menu\n1 - Nouvel album\n2 - Afficher l'album\n3 - Modifier un album\n4 - Afficher un album\nQ - Quitter\nVotre choix : ");
            // End of input counts as Q, so the menu does not redraw forever.
            string strChoice = Console.ReadLine() ?? "q";
            char choice;
            // char.TryParse only succeeds on exactly one character, so input like "12" or an empty
            // line yields ' ', which matches no case and redraws the menu.
            if (char.TryParse(strChoice, out choice)) return choice;
            return ' ';
        }
    }
}
