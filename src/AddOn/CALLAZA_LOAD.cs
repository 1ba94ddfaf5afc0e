namespace CALLAZA.Base.AddOn
{
    /// <summary>
    /// Window that shows a status line while work runs; the message lives in the SAP Business One
    /// static text item "CALLAZA_LINFO", so the form's layout must contain that item.
    /// </summary>
    public class CALLAZA_LOAD : CALLAZA.Base.Form.CALLAZA_Form
    {
        /// <summary>
        /// Create instance of the CALLAZA LOAD form
        /// </summary>
        public CALLAZA_LOAD
        (CALLAZA_AddOn callaza_a_clsAddOn,
        string callaza_a_sFormName,
        object callaza_a_ParentObject) :
        base(callaza_a_clsAddOn,
        callaza_a_sFormName,
        callaza_a_ParentObject)
        {
        } //--------------------------------------------------------------------
        /// <summary>
        /// get / set the caption of the forms static text label
        /// </summary>
        public string CALLAZA_p_sMessage
        {
            get
            {
                // The "as" cast yields null if the item is not a StaticText, which then throws on
                // reading Caption.
                return (CALLAZA_p_SboForm.Items.Item("CALLAZA_LINFO").Specific as
                SAPbouiCOM.StaticText).Caption;
            }
            set
            {
                (CALLAZA_p_SboForm.Items.Item("CALLAZA_LINFO").Specific as
                SAPbouiCOM.StaticText).Caption = value;
            }
        } //--------------------------------------------------------------------
        /// <summary>
        /// Close the form
        /// </summary>
        public void CALLAZA_m_Close()
        {
            // Closes the underlying SAP Business One form.
            CALLAZA_p_SboForm.Close();
        }
    }
}
