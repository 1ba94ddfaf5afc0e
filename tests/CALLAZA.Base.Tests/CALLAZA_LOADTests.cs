/*
 * Checks that CALLAZA_LOAD's form is the client's form of that name, that its message reads back
 * as set, and that closing takes the form out of the client.
 */
using System.Runtime.InteropServices;
using CALLAZA.Base.AddOn;
using Xunit;

namespace CALLAZA.Base.Tests
{
    public class CALLAZA_LOADTests
    {
        [Fact]
        public void ShowsTheMessageAndLeavesTheClientWhenClosed()
        {
            CALLAZA_AddOn callaza_AddOn = new CALLAZA_AddOn("callaza-test");
            CALLAZA_LOAD callaza_Load = new CALLAZA_LOAD(callaza_AddOn, "CALLAZA_LOAD", null);
            Assert.Same(callaza_Load.CALLAZA_p_SboForm,
                callaza_AddOn.CALLAZA_p_SboApplication.Forms.Item("CALLAZA_LOAD"));

            callaza_Load.CALLAZA_p_sMessage = "Loading line 1 of 2";
            Assert.Equal("Loading line 1 of 2", callaza_Load.CALLAZA_p_sMessage);

            callaza_Load.CALLAZA_m_Close();
            // Forms.Item throws COMException for a uid not listed, which shows the form was
            // removed.
            Assert.Throws<COMException>(() => callaza_AddOn.CALLAZA_p_SboApplication.Forms.Item("CALLAZA_LOAD"));
        }
    }
}
