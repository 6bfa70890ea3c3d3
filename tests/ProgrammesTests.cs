/*
 * Runs each built exercise program as a child process through dotnet, feeds it scripted console
 * input and checks its standard output with xUnit. Every test goes through Lancer, which writes
 * the whole input at once, closes standard input and waits for the program to exit. Most tests
 * check a fragment or an ending of the output; the exo2b test compares the full output exactly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    public class ProgrammesTests
    {
        // Lance le programme construit, lui donne l'entree puis ferme son entree standard.
        private static string Lancer(string programme, string entree)
        {
            // The DLL is looked up in the test assembly's own directory, so each exercise must be
            // present in the test output folder.
            ProcessStartInfo info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, programme + ".dll"));
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            using (Process p = Process.Start(info))
            {
                p.StandardInput.Write(entree);
                // Closing standard input gives a program that reads past the scripted lines end of
                // input instead of leaving it blocked.
                p.StandardInput.Close();
                // Reading starts before the wait so the child cannot stall on a full output pipe
                // while the test waits for it to exit.
                Task<string> sortie = p.StandardOutput.ReadToEndAsync();
                // After 20000 ms the process is killed and the test fails rather than hanging.
                if (!p.WaitForExit(20000))
                {
                    p.Kill();
                    Assert.Fail(programme + " ne se termine pas");
                }
                return sortie.Result;
            }
        }

        [Fact]
        public void Exo1_AfficheLAge()
        {
            string sortie = Lancer("Exo1", "1990\n");
            // The expected age is recomputed from the current year, so the assertion stays valid
            // as years pass.
            Assert.Contains("Vous avez " + (DateTime.Today.Year - 1990) + " an(s)", sortie);
        }

        [Fact]
        public void Exo1_AnneeInvalide_NAffichePasDAge()
        {
            string sortie = Lancer("Exo1", "mille\n");
            Assert.Contains("L'année que vous avez saisi n'est pas correcte!", sortie);
            Assert.DoesNotContain("Vous avez", sortie);

            // Next year parses as a number but lies in the future, so this reaches the
            // not-yet-born branch rather than the parse failure.
            sortie = Lancer("Exo1", (DateTime.Today.Year + 1) + "\n");
            Assert.Contains("Vous n'etes pas encore ne.", sortie);
            Assert.DoesNotContain("Vous avez", sortie);
        }

        [Fact]
        public void Exo2b_ConvertitLesDates()
        {
            string sortie = Lancer("exo2b", "\n");
            Assert.Equal("2\nmercredi\nmercredi2mai\n4\nyes\nvendredi\nvendredi7janvier\n4\nyes\nvendredi\nvendredi7janvier\n", sortie);
        }

        [Fact]
        public void Exo3_AjouteEtAfficheLesAlbums()
        {
            string sortie = Lancer("Exo3", "1\nAbbey Road\nBeatles\nx\n1\nThriller\nJackson\n2\n\nq\n");
            Assert.Contains("Album 0 [Album : Abbey Road - Artiste : Beatles]\nAlbum 1 [Album : Thriller - Artiste : Jackson]\nVous avez 2 album(s)", sortie);

            string entree = "";
            // Each album takes three lines: menu choice 1, a title and an artist; the check on
            // index 30 shows the list holds at least 31 entries.
            for (int i = 0; i < 31; i++) entree += "1\nA" + i + "\nB" + i + "\n";
            sortie = Lancer("Exo3", entree + "2\n\nq\n");
            Assert.Contains("Album 30 [Album : A30 - Artiste : B30]\nVous avez 31 album(s)", sortie);
        }

        [Fact]
        public void Exo3_ValeurVide_Termine()
        {
            // The artist line holds only spaces and is expected to count as an empty value.
            string sortie = Lancer("Exo3", "1\nAbbey Road\n  \n\n");
            Assert.Contains("Vous avez rentre une valeur vide", sortie);
        }

        [Theory]
        [InlineData("66", "66 = 1 * 2 * 3 * 11\n")]
        [InlineData("96", "96 = 1 * 2 * 2 * 2 * 2 * 2 * 3\n")]
        public void Exo4_Factorise(string nombre, string attendu)
        {
            // 96 = 2^5 * 3 gives five 2s and then a 3; both expected outputs start with a factor
            // of 1.
            Assert.EndsWith(attendu, Lancer("Exo4", nombre + "\n\n"));
        }

        [Fact]
        public void Exo4_PasUnNombre()
        {
            Assert.EndsWith("Tu ne sais pas ce qu'est un nomnbre ?\nTant pis...\nBye\n", Lancer("Exo4", "douze\n"));
        }

        [Fact]
        public void Exo5_SaisitModifieEtAfficheLesAlbums()
        {
            // The replacement values C{1} and D} contain braces and must be printed literally.
            string sortie = Lancer("Exo5", "2\n1\nA1\nB1\nA2\nB2\n2\n3\n1\nC{1}\nD}\n4\n1\nq\n");
            Assert.Contains("Album #0 : A1 - Artiste #0 : B1\nAlbum #1 : A2 - Artiste #1 : B2\n", sortie);
            Assert.Contains("Quel numéro ? Album #1 : C{1} - Artiste #1 : D}\n", sortie);
        }

        [Theory]
        [InlineData("-1")]
        [InlineData("deux")]
        public void Exo5_NombreDAlbumsInvalide_TermineSansMenu(string nombre)
        {
            Assert.DoesNotContain("Menu", Lancer("Exo5", nombre + "\n"));
        }

        [Fact]
        public void Exo5_NumeroHorsLimites_Ignore()
        {
            // Indexes 5 and -1 fall outside a one-album list and should produce no line for them.
            string sortie = Lancer("Exo5", "1\n1\nA1\nB1\n3\n5\n4\n-1\n2\nQ\n");
            Assert.DoesNotContain("#5", sortie);
            Assert.DoesNotContain("#-1", sortie);
            Assert.Contains("Album #0 : A1 - Artiste #0 : B1\n", sortie);
        }
    }
}
