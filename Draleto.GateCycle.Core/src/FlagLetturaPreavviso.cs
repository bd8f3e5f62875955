namespace Draleto.GateCycle.Core
{
    ///<summary>
    ///[FlagLetturaPreavviso] Gestione del flag di ultima lettura. </summary>
    ///<remarks> operazioni usuali, lettura del flag di ultima lettura da parte del cosmos, caratterizzazione dell'esito della lettura, gestione dello stato del preavviso </remarks>

    public enum FlagLetturaPreavviso
    {
        /// <summary>
        /// Values are explicit, so stored or exchanged numbers stay fixed; a new state should take
        /// a new number rather than reuse one.
        /// </summary>
        CosmosPending = 0, //preavviso ancora in attesa di lettura da parte del cosmos
        /*1*/
        CosmosOk = 1, //primo esito positivo di lettura da parte del cosmos

        /*2*/
        Processing = 2,
        /*3*/
        CosmosKo = 3,
        /*4*/
        ToBeChecked = 4,
        /*5*/
        Ready = 5,
        /*6*/
        NotReady = 6,
        /*7*/
        Archivied = 7,
    }
}
