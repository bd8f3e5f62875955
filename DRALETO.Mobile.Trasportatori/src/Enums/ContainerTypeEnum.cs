namespace DRALETO.Mobile.Trasportatori.Enums
{
    /// <summary>
    /// Container types the app handles; the names are compared with the container type codes
    /// sent by the back end.
    /// </summary>
    public enum ContainerTypeEnum
    {
        DV,
        HC,
        RF,
        OT,
        FR,
        PT,
        TK
    }
}
