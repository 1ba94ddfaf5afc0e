/*
 * Connects from the first argument, opens the load window, and builds two goods-issue lines,
 * posting and echoing a progress message before each; it then prints every line and closes the
 * window.
 */
using System;
using CALLAZA.Base.AddOn;
using CALLAZA.Base.InventoryGenExit;

namespace CALLAZA.Base.Example
{
    /// <summary>
    /// An add-on's part: fills goods-issue lines while the load window shows progress
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Run with the connection string that the client hands an add-on
        /// </summary>
        public static void Main(string[] callaza_a_sArgs)
        {
            // With no argument this index throws; an empty string makes Connect throw
            // COMException.
            CALLAZA_AddOn callaza_AddOn = new CALLAZA_AddOn(callaza_a_sArgs[0]);
            CALLAZA_LOAD callaza_Load = new CALLAZA_LOAD(callaza_AddOn, "CALLAZA_LOAD", null);
            CALLAZA_InventoryGenExitLine[] callaza_Lines = new CALLAZA_InventoryGenExitLine[2];
            for (int i = 0; i < callaza_Lines.Length; i++)
            {
                // Gives A001 and A002; past nine lines the fixed prefix would give A0010.
                string callaza_sItemCode = "A00" + (i + 1);
                callaza_Load.CALLAZA_p_sMessage = "Loading line " + (i + 1) + ": " + callaza_sItemCode;
                Console.WriteLine(callaza_Load.CALLAZA_p_sMessage);
                // Quantity is 2 then 3, and the total is quantity times the 2.5 price: 5 and 7.5.
                callaza_Lines[i] = new CALLAZA_InventoryGenExitLine
                {
                    CALLAZA_p_ItemCode = callaza_sItemCode,
                    CALLAZA_p_ItemDescription = "Item " + callaza_sItemCode,
                    CALLAZA_p_Quantity = i + 2,
                    CALLAZA_p_Price = 2.5,
                    CALLAZA_p_UnitPrice = 2.5,
                    CALLAZA_p_LineTotal = (i + 2) * 2.5,
                    CALLAZA_p_AccountCode = "1.1.3.01",
                    CALLAZA_p_CostingCode = "CC01",
                    CALLAZA_p_ProjectCode = "PRJ01"
                };
            }
            foreach (CALLAZA_InventoryGenExitLine callaza_Line in callaza_Lines)
            {
                // string.Join formats the numbers in the current culture, so 7.5 may print as 7,5.
                Console.WriteLine(string.Join(" | ", callaza_Line.CALLAZA_p_ItemCode,
                    callaza_Line.CALLAZA_p_ItemDescription, callaza_Line.CALLAZA_p_Quantity,
                    callaza_Line.CALLAZA_p_Price, callaza_Line.CALLAZA_p_UnitPrice,
                    callaza_Line.CALLAZA_p_LineTotal, callaza_Line.CALLAZA_p_AccountCode,
                    callaza_Line.CALLAZA_p_CostingCode, callaza_Line.CALLAZA_p_ProjectCode));
            }
            // After this the form can no longer be found in the client by its name.
            callaza_Load.CALLAZA_m_Close();
        }
    }
}
