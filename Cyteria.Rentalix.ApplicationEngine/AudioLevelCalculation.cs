namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// Handler de changement de level audio
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="audioLevel">le level</param>
    public delegate void AudioLevelDecibelCalculationEventHandler(object sender, AudioLevelArgs audioLevel); 
}
