namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// Status de la diffusion
    /// </summary>
    public enum DiffusionStatusEnum 
    {
        #region énumération
        /// <summary>
        /// Rien 
        /// </summary>
        None,

        /// <summary>
        /// Diffuse à partir de directory
        /// </summary>
        AudioFiles,

        /// <summary>
        /// connecté à partir d'un périph d'entreée
        /// </summary>
        InputDevice,

        /// <summary>
        /// diffuse à partir du téléphone
        /// </summary>
        Phone
        #endregion 
    }
}
