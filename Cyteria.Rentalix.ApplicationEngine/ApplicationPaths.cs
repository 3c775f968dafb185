using System;

namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// Resolves every file location the application uses, once, when the class is first touched.
    /// All of them except the licence sit directly under the application folder supplied by
    /// RentalixApplication. The licence is built from the machine-wide common application data
    /// folder plus ApplicationFolderName, so it does not follow that folder.
    /// </summary>
    public class ApplicationPaths
    {
        #region "Constants"

        /// <summary>
        /// The name of the folder in which all the application files are located.
        /// </summary>
        internal const string ApplicationFolderName = "Cyteria/BC46FC08-A3F2-4624-87EB-748040E6A68F";

        /// <summary>
        /// The name of the output devices configuration file in the application folder.
        /// </summary>
        const string OUTPUT_DEVICES_CONFIGURATION_FILE_NAME = "6DAC77E2-6B7B-4238-982C-5B2105247567";

        /// <summary>
        /// The name of the phone configuration file in the application folder.
        /// </summary>
        internal const string PHONE_FILE_NAME = "3D7092B1-243A-46F4-8338-0FF2D74C0763";

        /// <summary>
        /// The name of the lists file in the application folder.
        /// </summary>
        internal const string LISTS_FILE_NAME = "EF87D2AB-FA67-4558-8EB6-D9938F7C8416";

        /// <summary>
        /// The name of the input devices configuration file in the application folder.
        /// </summary>
        internal const string INPUT_DEVICES_CONFIGURATION_FILE_NAME1 = "9AA6BD14-1A3C-4FF7-8CDE-A67749BF834F";


        /// <summary>
        /// The name of the input devices2 configuration file in the application folder.
        /// </summary>
        internal const string INPUT_DEVICES_CONFIGURATION_FILE_NAME2 = "11CB6F2B-52CD-46EF-8228-5F6A98C4F755";

        /// <summary>
        /// The name of the jingles configuration file in the application folder.
        /// </summary>
        private const string JINGLES_CONFIGURATION_FILE_NAME = "929288BC-7843-40D2-8C1E-4855F83B82F9";

        /// <summary>
        /// The name of the diffusion configuration file in the application folder.
        /// </summary>
        internal const string DIFFUSION_FILE_NAME = "B5CBEBEF-3D76-49DA-A161-27589B4E15A4";

        /// <summary>
        /// The name of the connexion configuration file in the application folder.
        /// </summary>
        internal const string CONNEXION_FILE_NAME = "AAD43932-CBD3-41AC-860D-7FC73AC47AE0";

        /// <summary>
        /// The name of the audio library file in the application folder.
        /// </summary>
        internal const string AUDIO_LIBRARY_FILE_NALE = "B08CC2BB-0022-4C01-A866-78831E295755";

        #endregion

        #region "Constant paths"

        #region "output paths"

        /// <summary>
        /// The path of the output devices configuration file.
        /// </summary>
        public readonly static string outputDevicesConfigurationFilePath = string.Format("{0}/{1}", RentalixApplication.ApplicationFolderPAth, OUTPUT_DEVICES_CONFIGURATION_FILE_NAME);

        /// <summary>
        /// The path of the connexion configuration file.
        /// </summary>
        public readonly static string connexionFilePath = string.Format("{0}/{1}", RentalixApplication.ApplicationFolderPAth, CONNEXION_FILE_NAME);

        /// <summary>
        /// The path of the diffusion configuration file.
        /// </summary>
        public readonly static string diffusionFilePath = string.Format("{0}/{1}", RentalixApplication.ApplicationFolderPAth, DIFFUSION_FILE_NAME);

        /// <summary>
        /// The path of the input devices configuration file.
        /// </summary>
        public readonly static string inputDevicesConfigurationFilePath1 = string.Format("{0}/{1}", RentalixApplication.ApplicationFolderPAth, INPUT_DEVICES_CONFIGURATION_FILE_NAME1);


        /// <summary>
        /// The path of the input devices configuration file.
        /// </summary>
        public readonly static string inputDevicesConfigurationFilePath2 = string.Format("{0}/{1}", RentalixApplication.ApplicationFolderPAth, INPUT_DEVICES_CONFIGURATION_FILE_NAME2);

        /// <summary>
        /// The path of the lists file.
        /// </summary>
        public readonly static string listsFilePath = string.Format("{0}/{1}", RentalixApplication.ApplicationFolderPAth, LISTS_FILE_NAME);

        /// <summary>
        /// The path of the audio library configuration file.
        /// </summary>
        public readonly static string audioLibraryFilePath = string.Format("{0}/{1}", RentalixApplication.ApplicationFolderPAth, AUDIO_LIBRARY_FILE_NALE);

        /// <summary>
        /// The path of the phone configuration file.
        /// </summary>
        public readonly static string phoneFilePath = string.Format("{0}/{1}", RentalixApplication.ApplicationFolderPAth, PHONE_FILE_NAME);

        /// <summary>
        /// The path of the jingles configuration file.
        /// </summary>
        public readonly static string jinglesFilePath = string.Format("{0}/{1}", RentalixApplication.ApplicationFolderPAth, JINGLES_CONFIGURATION_FILE_NAME);

        /// <summary>
        /// The path of the licence file.
        /// </summary>
        public readonly static string licencePath = string.Format("{0}/{1}/licence.lic", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ApplicationFolderName);

        #endregion


        #endregion
    }
}
