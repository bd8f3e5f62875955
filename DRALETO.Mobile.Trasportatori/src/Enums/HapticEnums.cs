namespace DRALETO.Mobile.Trasportatori.Enums
{
    /// <summary>
    /// Kinds of haptic feedback the device can give.
    /// </summary>
    public enum HapticEnums
    {
        Selection,
        ImpactLight,
        ImpactMedium,
        ImpactHigh,
        ImpactHeavy
    }
}
