namespace DRALETO.Mobile.Trasportatori.Enums
{
    /// <summary>
    /// Steps of the badge page; the step is kept on the device under "PAGESTATE".
    /// </summary>
    public enum PageState
    {
        INTRO,
        INSERTBADGE,
        CONFIRMBADGE = 2,
        CONFIMEDBADGE
    }
}
