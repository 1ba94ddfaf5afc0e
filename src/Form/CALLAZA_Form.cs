using System.IO;

namespace CALLAZA.Base.Form
{
    /// <summary>
    /// Base of the add-on's forms: loads the form's XML layout, an embedded resource named after
    /// the form beside the form class, into the add-on's client application.
    /// </summary>
    public class CALLAZA_Form
    {
        /// <summary>
        /// The form made in the client
        /// </summary>
        private SAPbouiCOM.Form callaza_i_SboForm;

        /// <summary>
        /// The object that opened the form, kept as it was handed in
        /// </summary>
        protected object callaza_i_oParentObject;

        /// <summary>
        /// Load the form's layout into the client and keep the form made from it
        /// </summary>
        public CALLAZA_Form
        (AddOn.CALLAZA_AddOn callaza_a_clsAddOn,
        string callaza_a_sFormName,
        object callaza_a_ParentObject)
        {
            callaza_i_oParentObject = callaza_a_ParentObject;
            using (StreamReader callaza_Reader = new StreamReader(GetType().Assembly
                .GetManifestResourceStream(GetType().Namespace + "." + callaza_a_sFormName + ".xml")))
            {
                callaza_a_clsAddOn.CALLAZA_p_SboApplication.LoadBatchActions(callaza_Reader.ReadToEnd());
            }
            callaza_i_SboForm = callaza_a_clsAddOn.CALLAZA_p_SboApplication.Forms.Item(callaza_a_sFormName);
        } //--------------------------------------------------------------------
        /// <summary>
        /// get the client's form
        /// </summary>
        public SAPbouiCOM.Form CALLAZA_p_SboForm
        {
            get
            {
                return callaza_i_SboForm;
            }
        }
    }
}
