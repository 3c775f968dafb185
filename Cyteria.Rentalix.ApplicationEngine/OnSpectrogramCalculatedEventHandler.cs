namespace Cyteria.Rentalix.ApplicationEngine
{
    /// <summary>
    /// Handler pour le calcul du spectogram
    /// </summary>
    /// <param name="fft">les évualations</param>
    public delegate void OnSpectrogramCalculatedEventHandler(float[] fft); 
}
