namespace CALLAZA.Base.AddOn
{
    /// <summary>
    /// The add-on's link to the SAP Business One client, made through the UI API.
    /// </summary>
    public class CALLAZA_AddOn
    {
        /// <summary>
        /// The client application that the add-on's forms are loaded into
        /// </summary>
        private SAPbouiCOM.Application callaza_i_SboApplication;

        /// <summary>
        /// Connect the add-on to the client with the connection string that the client handed it
        /// </summary>
        public CALLAZA_AddOn(string callaza_a_sConnectionString)
        {
            SAPbouiCOM.SboGuiApi callaza_SboGuiApi = new SAPbouiCOM.SboGuiApi();
            callaza_SboGuiApi.Connect(callaza_a_sConnectionString);
            callaza_i_SboApplication = callaza_SboGuiApi.GetApplication();
        } //--------------------------------------------------------------------
        /// <summary>
        /// get the client application
        /// </summary>
        public SAPbouiCOM.Application CALLAZA_p_SboApplication
        {
            get
            {
                return callaza_i_SboApplication;
            }
        }
    }
}
