namespace Exo4
{
    class Factorisation
    {
        private int[] facteurs;
        private int nombre;

        public Factorisation(int nombre)
        {
            this.nombre = nombre;
            // Trimming must follow factorisation, because the array is built with spare zero slots
            // that would otherwise print as factors.
            factorise();
            clearfacteurs();
        }

        public int[] Facteurs
        {
            get { return facteurs; }
        }

        private void factorise()
        {
            // exemple: décomposition en facteur de 66
            // tentative de diviser 66 par 2, si 66 est divisible : 66
            // renvoi par 2 le quotient de la division et met dans le tableau la valeur 2
            // avec le nouveau 66, tentative de diviser par 2 et met dans le tableau 
            // quand 66 n'est plus divisible on teste avec 3
            // idem pour le 3 et on passe sur le prochain facteur
            int x = nombre;
            int i = 0;
            facteurs = new int[5];
            for (int y = 2; y < int.MaxValue; y++)
            {
                while (x % y == 0)
                {
                    // Growing before the last slot is filled leaves at least one trailing zero,
                    // which the trimming step relies on.
                    if (i == facteurs.Length - 1) plusfacteurs();
                    facteurs[i] = y;
                    i++;
                    x /= y;
                }
                // For 66 this stops after 2, 3, 11. For 1 it stops at once and leaves no factors.
                if (x == 1) break;
            }
        }

        private void plusfacteurs()
        {
            int size = facteurs.Length * 2;
            int[] temp = facteurs;
            facteurs = new int[size];
            for (int i = 0; i < temp.Length; i++) facteurs[i] = temp[i];
        }

        private void clearfacteurs()
        {
            int size = facteurs.Length;
            // Every real factor is at least 2, so each zero counts as an unused slot at the tail.
            for (int i = 0; i < facteurs.Length; i++) if (facteurs[i] == 0) size--;
            int[] temp = facteurs;
            facteurs = new int[size];
            for (int i = 0; i < size; i++) facteurs[i] = temp[i];
        }
    }
}
