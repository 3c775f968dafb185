using System;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;

namespace Cyteria.Rentalix.Gui
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application : prépare le moteur, ouvre le poste de travail
        /// qui enregistre tous les gestionnaires à sa fermeture.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            RentalixApplication.InitializeVetaliveApplication();
            Application.Run(Workbench.Instance);
        }
    }
}
