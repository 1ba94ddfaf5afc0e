using System;

namespace CALLAZA.Base.InventoryGenExit
{
	/// <summary>
	/// Classe destinada a criar linhas de Saída de Mercadorias
	/// </summary>
    public class CALLAZA_InventoryGenExitLine
    {
        #region Atributos privados

        /// <summary>
        /// Atributo destinado a armazenar o código do item
        /// </summary>
        private String callaza_i_sItemCode = "";

        /// <summary>
        /// Atributo destinado a armazenar a descrição do item
        /// </summary>
        private String callaza_i_sItemDescription = "";

        /// <summary>
        /// Atributo destinado a armazenar a qte de itens
        /// </summary>
        private double callaza_i_dQuantity = 0d;

        /// <summary>
        /// Atributo destinado a armazenar o preço do item
        /// </summary>
        private double callaza_i_dPrice = 0d;

        /// <summary>
        /// Atributo destinado a armazenar o preço por unidade
        /// </summary>
        private double callaza_i_dUnitPrice = 0d;

        /// <summary>
        /// Atributo destinado a armazenar o total da linha
        /// </summary>
        private double callaza_i_dLineTotal = 0d;

        /// <summary>
        /// Atributo destinado a armazenar o código de conta
        /// </summary>
        private String callaza_i_sAccountCode = "";

        /// <summary>
        /// Atributo destinado a armazenar o código de custeio
        /// </summary>
        private String callaza_i_sCostingCode = "";

        /// <summary>
        /// Atributo destinado a armazenar o código de projeto
        /// </summary>
        private String callaza_i_sProjectCode = "";

        #endregion

        #region Construtores

        /// <summary>
        /// Construtor vazio
        /// </summary>
        public CALLAZA_InventoryGenExitLine()
        {
        }

        #endregion

        #region Métodos de acesso

        /// <summary>
        /// Propriedade destinada a retornar o código do item
        /// </summary>
        /// <returns>Código do item</returns>
        public String CALLAZA_p_ItemCode
        {
            get
            {
                // This returns an empty string until a value is assigned. It returns null only if
                // null was set explicitly.
                return callaza_i_sItemCode;
            }
            set
            {
                // The value is stored as given, without trimming or validation. Assigning null
                // replaces the empty-string default.
                callaza_i_sItemCode = value;
            }
        }

        /// <summary>
        /// Propriedade destinada a retornar a descrição do item
        /// </summary>
        public String CALLAZA_p_ItemDescription
        {
            get
            {
                return callaza_i_sItemDescription;
            }
            set
            {
                // The description is stored as given. It is never filled in from the item code
                // automatically.
                callaza_i_sItemDescription = value;
            }
        }

        /// <summary>
        /// Propriedade destinada a retornar a qte de itens
        /// </summary>
        public double CALLAZA_p_Quantity
        {
            get
            {
                return callaza_i_dQuantity;
            }
            set
            {
                // Any value is stored as given, with no range check. Zero or negative quantities
                // are kept, and the line total is not recalculated.
                callaza_i_dQuantity = value;
            }
        }

        /// <summary>
        /// Propriedade destinada a retornar o Preço do item
        /// </summary>
        public double CALLAZA_p_Price
        {
            get
            {
                return callaza_i_dPrice;
            }
            set
            {
                // Price and unit price are separate fields. Setting one never changes the other,
                // so callers must keep them consistent.
                callaza_i_dPrice = value;
            }
        }

        /// <summary>
        /// Propriedade destinada a retornar o Preço por unidade
        /// </summary>
        public double CALLAZA_p_UnitPrice
        {
            get
            {
                return callaza_i_dUnitPrice;
            }
            set
            {
                // This is stored independently of the price and the line total. Changing it does
                // not update either of them.
                callaza_i_dUnitPrice = value;
            }
        }

        /// <summary>
        /// Propriedade destinada a retornar o total da linha
        /// </summary>
        public double CALLAZA_p_LineTotal
        {
            get
            {
                return callaza_i_dLineTotal;
            }
            set
            {
                // The line total is stored independently and is never derived from quantity and
                // unit price. With a quantity of 3 and a unit price of 2.5, the total stays 0
                // until the caller sets it to 7.5 itself.
                callaza_i_dLineTotal = value;
            }
        }

        /// <summary>
        /// Propriedade destinada a retornar o código da conta
        /// </summary>
        public String CALLAZA_p_AccountCode
        {
            get
            {
                return callaza_i_sAccountCode;
            }
            set
            {
                // The account code is stored unchecked. An empty string remains until a value is
                // assigned.
                callaza_i_sAccountCode = value;
            }
        }

        /// <summary>
        /// Propriedade destinada a retornar o código de custeio
        /// </summary>
        public String CALLAZA_p_CostingCode
        {
            get
            {
                return callaza_i_sCostingCode;
            }
            set
            {
                // The costing code is stored unchecked. Null is accepted and replaces the
                // empty-string default.
                callaza_i_sCostingCode = value;
            }
        }

        /// <summary>
        /// Propriedade destinada a retornar o código de projeto
        /// </summary>
        public String CALLAZA_p_ProjectCode
        {
            get
            {
                return callaza_i_sProjectCode;
            }
            set
            {
                // The project code is stored unchecked. Null is accepted and replaces the
                // empty-string default.
                callaza_i_sProjectCode = value;
            }
        }

        #endregion
    }
}
