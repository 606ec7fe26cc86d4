/*
 * Saves, updates and deletes the point-of-sale records: items, categories, units, currencies,
 * menus, invoices, journals, accounts, clients, charges, statuses and services. Each public method
 * copies its arguments into a SqlParameter array and hands that array to the shared DA field's
 * ExecuteCommand under a fixed command name. Every method keeps the same order: State set to 0,
 * DA.Open, parameters built, ExecuteCommand, DA.Close, then State read back from the last
 * parameter. That last parameter is always an Int output named @state or @State, and it is the
 * only way a result comes back, since every method returns void. Three methods also pass a
 * DataTable of detail rows as a single parameter.
 */
using System;
using System.Data;
using System.Drawing;

namespace WinPosApp.Models
{
    /// <summary>
    /// Has no fields besides DA. Callers learn the outcome only through the out int State of each
    /// method, and what each State number means is decided by the command that sets it.
    /// </summary>
    internal class SetUpdate
    {
        /// <summary>
        /// Shared by every method of this instance. Each method calls Open before its command and
        /// Close after it, so on a normal return DA is left as the method found it. Two calls on
        /// the same instance therefore run one after the other through the same object.
        /// </summary>
        private _DataAccess DA = new _DataAccess();

        /// <summary>
        /// Sends one item row, with its text fields, order, active flag, image, unit, size,
        /// reference, model, two prices, minimum level and location reference, to the
        /// _CreateUpdateItem command. option is passed through unchanged, and the command decides
        /// what each value means. The method does no checks of its own: empty strings, zero prices
        /// and duplicate codes all go to the command as given, and only State reports what
        /// happened.
        /// </summary>
        public void CreatUpdateItem(int option, string itemcode,string itemname,string iteminfo, string itemmenu, string itemsubmenu, int itemorder, bool isactive, Byte[] itemimage,string itemunit, string itemsize, string itemref, string itemmodel, decimal llprice, decimal usprice, int minlevel,string lcationref, out int State)
        {
            // The caller's variable holds 0 until the output value is copied in at the end, so a
            // path that never reaches that copy leaves 0 behind.
            State = 0;

          DA.Open();

            // The array has 18 slots, and every index from 0 to 17 is filled below. The output is
            // read back by index 17, so adding a parameter means growing the array and changing
            // that index in both places. A slot left unfilled would be a null element in the
            // array.
            System.Data.SqlClient.SqlParameter[] Items = new System.Data.SqlClient.SqlParameter[18];
            Items[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            Items[0].Value = option;
            // Each NVarChar size caps what is sent for that field. SqlClient cuts a longer string
            // to this length, so a 25-character itemcode reaches the command as its first 20
            // characters.
            Items[1] = new System.Data.SqlClient.SqlParameter("@ItemCode", SqlDbType.NVarChar, 20);
            Items[1].Value = itemcode;
            Items[2] = new System.Data.SqlClient.SqlParameter("@ItemName", SqlDbType.NVarChar, 100);
            Items[2].Value = itemname;
            Items[3] = new System.Data.SqlClient.SqlParameter("@ItemInfo", SqlDbType.NVarChar, 254);
            Items[3].Value = iteminfo;
            Items[4] = new System.Data.SqlClient.SqlParameter("@ItemMenu", SqlDbType.NVarChar, 20);
            Items[4].Value = itemmenu;
             Items[5] = new System.Data.SqlClient.SqlParameter("@ItemSubMenu", SqlDbType.NVarChar, 20);
            Items[5].Value = itemsubmenu;
            Items[6] = new System.Data.SqlClient.SqlParameter("@ItemOrder", SqlDbType.Int);
            Items[6].Value = itemorder;
            Items[7] = new System.Data.SqlClient.SqlParameter("@ItemActive", SqlDbType.Bit);
            Items[7].Value = isactive;
            // The image bytes go as SqlDbType.Image. A null array leaves the parameter with no
            // value, which differs from sending DBNull.Value.
            Items[8] = new System.Data.SqlClient.SqlParameter("@itemimage", SqlDbType.Image);
            Items[8].Value = itemimage;
            Items[9] = new System.Data.SqlClient.SqlParameter("@ItemUnit", SqlDbType.NVarChar, 10);
            Items[9].Value = itemunit;
            Items[10] = new System.Data.SqlClient.SqlParameter("@ItemSize", SqlDbType.NVarChar, 20);
            Items[10].Value = itemsize;
            Items[11] = new System.Data.SqlClient.SqlParameter("@ItemRef", SqlDbType.NVarChar, 20);
            Items[11].Value = itemref;
            Items[12] = new System.Data.SqlClient.SqlParameter("@ItemModel", SqlDbType.NVarChar, 20);
            Items[12].Value = itemmodel;
            // No Precision or Scale is set on either price, so SqlClient takes them from each
            // decimal value as sent.
            Items[13] = new System.Data.SqlClient.SqlParameter("@llprice", SqlDbType.Decimal);
            Items[13].Value = llprice;
            Items[14] = new System.Data.SqlClient.SqlParameter("@usprice", SqlDbType.Decimal);
            Items[14].Value = usprice;
            Items[15] = new System.Data.SqlClient.SqlParameter("@minlevel", SqlDbType.Int);
            Items[15].Value = minlevel;
            Items[16] = new System.Data.SqlClient.SqlParameter("@locationref", SqlDbType.NVarChar, 15);
            Items[16].Value = lcationref;
            // Built with the parameterless constructor and filled property by property. Direction
            // Output is what lets the command write a value back into this object.
            Items[17] = new System.Data.SqlClient.SqlParameter();
            Items[17].ParameterName = "@state";
            Items[17].SqlDbType = System.Data.SqlDbType.Int;
            Items[17].Direction = System.Data.ParameterDirection.Output;

            // The command name is a string literal with no compile-time check. It has to match the
            // name the data layer runs, and every parameter name above has to match a name that
            // command declares.
            DA.ExecuteCommand("_CreateUpdateItem", Items);
            DA.Close();

            // Read after Close, from the parameter object itself, which keeps its Value.
            // Convert.ToInt32 turns a boxed int into that int and a null into 0, and it throws
            // InvalidCastException if the value is DBNull.
            State = Convert.ToInt32(Items[17].Value);
        }
        public void CreatUpdateCat(int option, string codeid, string description,int catorder,Byte[] catimage, out int State)
        {
            State = 0;

         DA.Open();

            System.Data.SqlClient.SqlParameter[] Cat = new System.Data.SqlClient.SqlParameter[6];
            Cat[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            Cat[0].Value = option;
            // The category code is capped at 10 characters here. CreatUpdateMenuItem sends its
            // @CatCode with a cap of 20, so a code longer than 10 that passes through the menu
            // method is cut when it passes through this one.
            Cat[1] = new System.Data.SqlClient.SqlParameter("@CatCode", SqlDbType.NVarChar, 10);
            Cat[1].Value = codeid;
            Cat[2] = new System.Data.SqlClient.SqlParameter("@Describe", SqlDbType.NVarChar, 60);
            Cat[2].Value = description;
            Cat[3] = new System.Data.SqlClient.SqlParameter("@CatOrder", SqlDbType.Int);
            Cat[3].Value = catorder;
            Cat[4] = new System.Data.SqlClient.SqlParameter("@catimage", SqlDbType.Image);
            Cat[4].Value = catimage;
            Cat[5] = new System.Data.SqlClient.SqlParameter();
            Cat[5].ParameterName = "@state";
            Cat[5].SqlDbType = System.Data.SqlDbType.Int;
            Cat[5].Direction = System.Data.ParameterDirection.Output;


            DA.ExecuteCommand("_CreateUpdateCategory", Cat);
            DA.Close();

            // Index 5 must stay the output slot. The parameters before it can be reordered only if
            // this index follows.
            State = Convert.ToInt32(Cat[5].Value);
        }

        /// <summary>
        /// Sends a unit code, unit name and quantity to _CreateUpdateUnit. qtynbr goes as a plain
        /// Int with no range check, so zero or a negative count reaches the command unchanged.
        /// </summary>
        public void CreatUpdateUnit(int option, string unitcode,string unitname,int qtynbr,out int State)
        {
            State = 0;

         DA.Open();

            System.Data.SqlClient.SqlParameter[] UnitAr = new System.Data.SqlClient.SqlParameter[5];
            UnitAr[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            UnitAr[0].Value = option;
            UnitAr[1] = new System.Data.SqlClient.SqlParameter("@UnitCode", SqlDbType.NVarChar, 10);
            UnitAr[1].Value = unitcode;
            UnitAr[2] = new System.Data.SqlClient.SqlParameter("@UnitName", SqlDbType.NVarChar, 50);
            UnitAr[2].Value = unitname;
            // The argument named qtynbr fills the parameter named @UnitQty. Keep that pairing if
            // either side is renamed.
            UnitAr[3] = new System.Data.SqlClient.SqlParameter("@UnitQty", SqlDbType.Int);
            UnitAr[3].Value = qtynbr;
            UnitAr[4] = new System.Data.SqlClient.SqlParameter();
            UnitAr[4].ParameterName = "@state";
            UnitAr[4].SqlDbType = System.Data.SqlDbType.Int;
            UnitAr[4].Direction = System.Data.ParameterDirection.Output;


            DA.ExecuteCommand("_CreateUpdateUnit", UnitAr);
            DA.Close();

            // The output is the fifth and last of the five slots, at index 4.
            State = Convert.ToInt32(UnitAr[4].Value);
        }

        /// <summary>
        /// Sends a currency's code, name, sign, digit count, a buy operator and rate, a sell
        /// operator and rate, two further rates, a base-or-secondary number and a default flag to
        /// _CreatUpdateCur. The 14 parameters are built with object initializers, which set Value
        /// exactly as a separate assignment would.
        /// </summary>
        public void CreatUpdateCur(int option, string curcode, string curname, string cursymbol, int decimaldigits, string b_oper, decimal b_rate,
                                        string s_oper, decimal s_rate, decimal market_rate, decimal mini_rate, int base_sec, bool is_default, out int State)
        {
            State = 0;
          DA.Open();

            System.Data.SqlClient.SqlParameter[] cur = new System.Data.SqlClient.SqlParameter[14];
            cur[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int) { Value = option };
            // The code is cut to 2 characters and the sign to 4, so a longer code or symbol
            // reaches the command as its leading characters only.
            cur[1] = new System.Data.SqlClient.SqlParameter("@code", SqlDbType.NVarChar, 2) { Value = curcode };
            cur[2] = new System.Data.SqlClient.SqlParameter("@name", SqlDbType.NVarChar, 30) { Value = curname };
            cur[3] = new System.Data.SqlClient.SqlParameter("@cursign", SqlDbType.NVarChar, 4) { Value = cursymbol };
            cur[4] = new System.Data.SqlClient.SqlParameter("@curdigit", SqlDbType.Int) { Value = decimaldigits };
            // Each operator argument is sent as a single character. A longer string such as "ab"
            // arrives as "a", and an empty string arrives empty.
            cur[5] = new System.Data.SqlClient.SqlParameter("@boper", SqlDbType.NVarChar, 1) { Value = b_oper };
            cur[6] = new System.Data.SqlClient.SqlParameter("@brate", SqlDbType.Decimal) { Value = b_rate };
            cur[7] = new System.Data.SqlClient.SqlParameter("@soper", SqlDbType.NVarChar, 1) { Value = s_oper };
            cur[8] = new System.Data.SqlClient.SqlParameter("@srate", SqlDbType.Decimal) { Value = s_rate };
            // market_rate is the argument that fills the parameter named @balckrate, and mini_rate
            // fills @minirate. Both are decimals with precision taken from the value.
            cur[9] = new System.Data.SqlClient.SqlParameter("@balckrate", SqlDbType.Decimal) { Value = market_rate };
            cur[10] = new System.Data.SqlClient.SqlParameter("@minirate", SqlDbType.Decimal) { Value = mini_rate };
            // base_sec is sent as a plain Int, and is_default as a Bit where true becomes 1.
            cur[11] = new System.Data.SqlClient.SqlParameter("@baseorsec", SqlDbType.Int) { Value = base_sec };
            cur[12] = new System.Data.SqlClient.SqlParameter("@isdefault", SqlDbType.Bit) { Value = is_default };
            // The output parameter gets its name and type from the constructor and its direction
            // from the initializer. It starts with no value until the command writes one.
            cur[13] = new System.Data.SqlClient.SqlParameter("@state", SqlDbType.Int) { Direction = ParameterDirection.Output };
            DA.ExecuteCommand("_CreatUpdateCur", cur);
            DA.Close();
            // Index 13 is the last of the 14 slots. Convert.ToInt32 maps a null value to 0.
            State = Convert.ToInt32(cur[13].Value);
        }
        /// <summary>
        /// Sends a menu code, the category code it belongs to, a name, an order and an image to
        /// _CreatUpdateMenuItem. The category link is passed as text only, and nothing here checks
        /// that the category exists.
        /// </summary>
        public void CreatUpdateMenuItem(int option, string menucode, string catcode, string menuname, int menuorder, Byte[] menuimage, out int State)
        {
            State = 0;
          DA.Open();

            System.Data.SqlClient.SqlParameter[] Item = new System.Data.SqlClient.SqlParameter[7];
            Item[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            Item[0].Value = option;
            Item[1] = new System.Data.SqlClient.SqlParameter("@MenuCode", SqlDbType.NVarChar, 20);
            Item[1].Value = menucode;
            // The category code is capped at 20 characters here, twice the cap CreatUpdateCat uses
            // for the same parameter name.
            Item[2] = new System.Data.SqlClient.SqlParameter("@CatCode", SqlDbType.NVarChar, 20);
            Item[2].Value = catcode;
            Item[3] = new System.Data.SqlClient.SqlParameter("@MenuName", SqlDbType.NVarChar, 80);
            Item[3].Value = menuname;
            Item[4] = new System.Data.SqlClient.SqlParameter("@MenuOrder", SqlDbType.Int);
            Item[4].Value = menuorder;
            Item[5] = new System.Data.SqlClient.SqlParameter("@MenuImage", SqlDbType.Image);
            Item[5].Value = menuimage;
            Item[6] = new System.Data.SqlClient.SqlParameter();
            Item[6].ParameterName = "@state";
            Item[6].SqlDbType = System.Data.SqlDbType.Int;
            Item[6].Direction = System.Data.ParameterDirection.Output;


            DA.ExecuteCommand("_CreatUpdateMenuItem", Item);
            DA.Close();

            // The output sits at index 6, the last of the seven slots.
            State = Convert.ToInt32(Item[6].Value);
        }

        public void CreatUpdateSubMenuItem(int option, string submenucode, string menucode, string submenuname, int submenuorder, Byte[] submenuimage, out int State)
        {
            State = 0;
          DA.Open();

            System.Data.SqlClient.SqlParameter[] SubItem = new System.Data.SqlClient.SqlParameter[7];
            SubItem[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            SubItem[0].Value = option;
            SubItem[1] = new System.Data.SqlClient.SqlParameter("@SubMenuCode", SqlDbType.NVarChar, 20);
            SubItem[1].Value = submenucode;
            // menucode is what fills @MainMenuCode, capped at 20 characters to match the @MenuCode
            // size used by CreatUpdateMenuItem.
            SubItem[2] = new System.Data.SqlClient.SqlParameter("@MainMenuCode", SqlDbType.NVarChar, 20);
            SubItem[2].Value = menucode;
            SubItem[3] = new System.Data.SqlClient.SqlParameter("@SubMenuName", SqlDbType.NVarChar, 50);
            SubItem[3].Value = submenuname;
            SubItem[4] = new System.Data.SqlClient.SqlParameter("@SubMenuOrder", SqlDbType.Int);
            SubItem[4].Value = submenuorder;
            SubItem[5] = new System.Data.SqlClient.SqlParameter("@SubMenuImage", SqlDbType.Image);
            SubItem[5].Value = submenuimage;
            SubItem[6] = new System.Data.SqlClient.SqlParameter();
            SubItem[6].ParameterName = "@state";
            SubItem[6].SqlDbType = System.Data.SqlDbType.Int;
            SubItem[6].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_CreatUpdateSubMenuItem", SubItem);
            DA.Close();
            // The output is read from index 6, after DA has been closed.
            State = Convert.ToInt32(SubItem[6].Value);
        }

        /// <summary>
        /// Like CreatUpdateSubMenuItem but without a parent menu code, so the array shrinks to six
        /// slots and the output moves to index 5. Its command is _CreatUpdateTemplateSubMenu.
        /// </summary>
        public void CreatUpdateTemplateSubMenu(int option, string submenucode, string submenuname, int submenuorder, Byte[] submenuimage, out int State)
        {
            State = 0;

          DA.Open();

            System.Data.SqlClient.SqlParameter[] TempleSubItem = new System.Data.SqlClient.SqlParameter[6];
            TempleSubItem[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            TempleSubItem[0].Value = option;
            TempleSubItem[1] = new System.Data.SqlClient.SqlParameter("@SubMenuCode", SqlDbType.NVarChar, 20);
            TempleSubItem[1].Value = submenucode;
            TempleSubItem[2] = new System.Data.SqlClient.SqlParameter("@SubMenuName", SqlDbType.NVarChar, 50);
            TempleSubItem[2].Value = submenuname;
            TempleSubItem[3] = new System.Data.SqlClient.SqlParameter("@SubMenuOrder", SqlDbType.Int);
            TempleSubItem[3].Value = submenuorder;
            TempleSubItem[4] = new System.Data.SqlClient.SqlParameter("@SubMenuImage", SqlDbType.Image);
            TempleSubItem[4].Value = submenuimage;
            TempleSubItem[5] = new System.Data.SqlClient.SqlParameter();
            TempleSubItem[5].ParameterName = "@state";
            TempleSubItem[5].SqlDbType = System.Data.SqlDbType.Int;
            TempleSubItem[5].Direction = System.Data.ParameterDirection.Output;


            DA.ExecuteCommand("_CreatUpdateTemplateSubMenu", TempleSubItem);
            DA.Close();
            // Index 5 holds the output. If @MainMenuCode were added here, the array size and this
            // index would both change.
            State = Convert.ToInt32(TempleSubItem[5].Value);
        }

        /// <summary>
        /// Sends a whole transaction to _CreateUpdateOpnItems: a DataTable of detail rows plus
        /// header values for number, reference, date, type, account, currency and rate, totals,
        /// note, user and client code. option sits near the end of the list, and the output sits at
        /// index 17.
        /// </summary>
        public void CreateUpdateItemOpn(DataTable detailTempTable, int invnbr, string invref, DateTime invdate,string invtype, string account,string accname, string currcode, decimal currate, string curoper, decimal amount, decimal discamt, decimal tvaamount, string note, string user, string clientcode,int option, out int State)
        {
            State = 0;
          DA.Open();

            System.Data.SqlClient.SqlParameter[] inv = new System.Data.SqlClient.SqlParameter[18];
            // With no SqlDbType given, SqlClient infers Structured from a DataTable, so all of its
            // rows go as one table-valued parameter. The table's columns have to line up in order
            // and type with the table type the command expects. An empty table still sends the
            // parameter, with zero rows.
            inv[0] = new System.Data.SqlClient.SqlParameter("@DetailTable",detailTempTable);
            inv[1] = new System.Data.SqlClient.SqlParameter("@transNumber",SqlDbType.Int);
            inv[1].Value = invnbr;
            inv[2] = new System.Data.SqlClient.SqlParameter("@invRef", SqlDbType.NVarChar, 20);
            inv[2].Value = invref;
            // SqlDbType.DateTime keeps the time of day of invdate, unlike the Date parameters used
            // by WriteCashJournal and the delete methods.
            inv[3] = new System.Data.SqlClient.SqlParameter("@transDate", SqlDbType.DateTime);
            inv[3].Value = invdate;
            inv[4] = new System.Data.SqlClient.SqlParameter("@transType", SqlDbType.NVarChar, 3);
            inv[4].Value = invtype;
            // The account code is capped at 9 characters, the same cap every account parameter in
            // this class uses.
            inv[5] = new System.Data.SqlClient.SqlParameter("@account", SqlDbType.NVarChar, 9);
            inv[5].Value = account;
            inv[6] = new System.Data.SqlClient.SqlParameter("@accountName", SqlDbType.NVarChar, 100);
            inv[6].Value = accname;
            // The currency code is capped at 2 characters, and the operator below at 1, matching
            // the sizes CreatUpdateCur sends for @code and @boper.
            inv[7] = new System.Data.SqlClient.SqlParameter("@currcode", SqlDbType.NVarChar, 2);
            inv[7].Value = currcode;
            inv[8] = new System.Data.SqlClient.SqlParameter("@curRate", SqlDbType.Decimal);
            inv[8].Value = currate;
            inv[9] = new System.Data.SqlClient.SqlParameter("@curOper", SqlDbType.NVarChar, 1);
            inv[9].Value = curoper;
            // The amount, the discount and the tva amount go as three separate decimals. Nothing
            // here checks that they agree with the detail rows; the command receives them exactly
            // as passed.
            inv[10] = new System.Data.SqlClient.SqlParameter("@amount", SqlDbType.Decimal);
            inv[10].Value = amount;
            inv[11] = new System.Data.SqlClient.SqlParameter("@discAmount", SqlDbType.Decimal);
            inv[11].Value = discamt;
            inv[12] = new System.Data.SqlClient.SqlParameter("@tvaAmount", SqlDbType.Decimal);
            inv[12].Value = tvaamount;
            // The note here is capped at 150 characters. Both invoice methods below cap the same
            // @note at 100.
            inv[13] = new System.Data.SqlClient.SqlParameter("@note", SqlDbType.NVarChar, 150);
            inv[13].Value = note;
            inv[14] = new System.Data.SqlClient.SqlParameter("@userName", SqlDbType.NVarChar, 12);
            inv[14].Value = user;
            inv[15] = new System.Data.SqlClient.SqlParameter("@clientCode", SqlDbType.NVarChar, 12);
            inv[15].Value = clientcode;
            inv[16] = new System.Data.SqlClient.SqlParameter("@option",SqlDbType.Int);
            inv[16].Value = option;
            inv[17] = new System.Data.SqlClient.SqlParameter();
            inv[17].ParameterName = "@state";
            inv[17].SqlDbType = System.Data.SqlDbType.Int;
            inv[17].Direction = System.Data.ParameterDirection.Output;


            DA.ExecuteCommand("_CreateUpdateOpnItems", inv);
            DA.Close();
            // The output index 17 follows the 17 input parameters in slots 0 to 16.
            State = Convert.ToInt32(inv[17].Value);
        }

        public void CreateUpdateInvoice(DataTable detailTempTable, int invnbr, string invref, DateTime invdate,string invtype, string account,string accname, string currcode, decimal currate, string curoper, decimal amount, decimal discamt, decimal tvaamount, string note, string user, string clientcode,int option, out int State)
        {
            State = 0;

         DA.Open();

            System.Data.SqlClient.SqlParameter[] inv = new System.Data.SqlClient.SqlParameter[18];
            // The parameter name carries the extra letter, and it has to match the command's
            // declared name exactly for the rows to be received.
            inv[0] = new System.Data.SqlClient.SqlParameter("@DetailTranstTable", detailTempTable);
            inv[1] = new System.Data.SqlClient.SqlParameter("@transNumber", SqlDbType.Int);
            inv[1].Value = invnbr;
            inv[2] = new System.Data.SqlClient.SqlParameter("@invRef", SqlDbType.NVarChar, 20);
            inv[2].Value = invref;
            inv[3] = new System.Data.SqlClient.SqlParameter("@transDate", SqlDbType.DateTime);
            inv[3].Value = invdate;
            inv[4] = new System.Data.SqlClient.SqlParameter("@transType", SqlDbType.NVarChar, 3);
            inv[4].Value = invtype;
            inv[5] = new System.Data.SqlClient.SqlParameter("@account", SqlDbType.NVarChar, 9);
            inv[5].Value = account;
            inv[6] = new System.Data.SqlClient.SqlParameter("@accountName", SqlDbType.NVarChar, 100);
            inv[6].Value = accname;
            inv[7] = new System.Data.SqlClient.SqlParameter("@currcode", SqlDbType.NVarChar, 2);
            inv[7].Value = currcode;
            inv[8] = new System.Data.SqlClient.SqlParameter("@curRate", SqlDbType.Decimal);
            inv[8].Value = currate;
            inv[9] = new System.Data.SqlClient.SqlParameter("@curOper", SqlDbType.NVarChar, 1);
            inv[9].Value = curoper;
            inv[10] = new System.Data.SqlClient.SqlParameter("@amount", SqlDbType.Decimal);
            inv[10].Value = amount;
            inv[11] = new System.Data.SqlClient.SqlParameter("@discAmount", SqlDbType.Decimal);
            inv[11].Value = discamt;
            inv[12] = new System.Data.SqlClient.SqlParameter("@tvaAmount", SqlDbType.Decimal);
            inv[12].Value = tvaamount;
            // A note longer than 100 characters reaches the command as its first 100 characters.
            inv[13] = new System.Data.SqlClient.SqlParameter("@note", SqlDbType.NVarChar, 100);
            inv[13].Value = note;
            inv[14] = new System.Data.SqlClient.SqlParameter("@userName", SqlDbType.NVarChar, 12);
            inv[14].Value = user;
            inv[15] = new System.Data.SqlClient.SqlParameter("@clientCode", SqlDbType.NVarChar, 12);
            inv[15].Value = clientcode;
            inv[16] = new System.Data.SqlClient.SqlParameter("@option", SqlDbType.Int);
            inv[16].Value = option;
            inv[17] = new System.Data.SqlClient.SqlParameter();
            inv[17].ParameterName = "@state";
            inv[17].SqlDbType = System.Data.SqlDbType.Int;
            inv[17].Direction = System.Data.ParameterDirection.Output;
           
            DA.ExecuteCommand("_CreateUpdateInvoice", inv);
            DA.Close();
            // State is taken from index 17 once the command has run and DA is closed.
            State = Convert.ToInt32(inv[17].Value);
        }


        public void CreateUpdateInvoiceReturn(DataTable detailTempTable, int invnbr, string invref, DateTime invdate,string invtype, string account,string accname, string currcode, decimal currate, string curoper, decimal amount, decimal discamt, decimal tvaamount, string note, string user, string clientcode,int option, out int State)
        {
            State = 0;
            DA.Open();

            System.Data.SqlClient.SqlParameter[] inv = new System.Data.SqlClient.SqlParameter[18];
            inv[0] = new System.Data.SqlClient.SqlParameter("@DetailTranstTable", detailTempTable);
            inv[1] = new System.Data.SqlClient.SqlParameter("@transNumber", SqlDbType.Int);
            inv[1].Value = invnbr;
            inv[2] = new System.Data.SqlClient.SqlParameter("@invRef", SqlDbType.NVarChar, 20);
            inv[2].Value = invref;
            inv[3] = new System.Data.SqlClient.SqlParameter("@transDate", SqlDbType.DateTime);
            inv[3].Value = invdate;
            inv[4] = new System.Data.SqlClient.SqlParameter("@transType", SqlDbType.NVarChar, 3);
            inv[4].Value = invtype;
            inv[5] = new System.Data.SqlClient.SqlParameter("@account", SqlDbType.NVarChar, 9);
            inv[5].Value = account;
            inv[6] = new System.Data.SqlClient.SqlParameter("@accountName", SqlDbType.NVarChar, 100);
            inv[6].Value = accname;
            inv[7] = new System.Data.SqlClient.SqlParameter("@currcode", SqlDbType.NVarChar, 2);
            inv[7].Value = currcode;
            inv[8] = new System.Data.SqlClient.SqlParameter("@curRate", SqlDbType.Decimal);
            inv[8].Value = currate;
            inv[9] = new System.Data.SqlClient.SqlParameter("@curOper", SqlDbType.NVarChar, 1);
            inv[9].Value = curoper;
            inv[10] = new System.Data.SqlClient.SqlParameter("@amount", SqlDbType.Decimal);
            inv[10].Value = amount;
            inv[11] = new System.Data.SqlClient.SqlParameter("@discAmount", SqlDbType.Decimal);
            inv[11].Value = discamt;
            inv[12] = new System.Data.SqlClient.SqlParameter("@tvaAmount", SqlDbType.Decimal);
            inv[12].Value = tvaamount;
            inv[13] = new System.Data.SqlClient.SqlParameter("@note", SqlDbType.NVarChar, 100);
            inv[13].Value = note;
            inv[14] = new System.Data.SqlClient.SqlParameter("@userName", SqlDbType.NVarChar, 12);
            inv[14].Value = user;
            inv[15] = new System.Data.SqlClient.SqlParameter("@clientCode", SqlDbType.NVarChar, 12);
            inv[15].Value = clientcode;
            inv[16] = new System.Data.SqlClient.SqlParameter("@option", SqlDbType.Int);
            inv[16].Value = option;
            inv[17] = new System.Data.SqlClient.SqlParameter();
            inv[17].ParameterName = "@state";
            inv[17].SqlDbType = System.Data.SqlDbType.Int;
            inv[17].Direction = System.Data.ParameterDirection.Output;
           

            // The only line that sets this method apart from CreateUpdateInvoice.
            DA.ExecuteCommand("_CreateUpdateInvoiceReturn", inv);

            DA.Close();
            // The output is read from index 17, the same slot as in the invoice method.
            State = Convert.ToInt32(inv[17].Value);
        }

        /// <summary>
        /// Sends journal detail rows together with the journal date, its year, month and day as
        /// separate numbers, a number, a type, a user and a name to _CreateUpdateJournal. The array
        /// has 11 slots, and the output sits at index 10.
        /// </summary>
        public void CreateUpdateJournal(DataTable detailTempTable,DateTime journaldate, int jvyear, int jvmonth, int  jvday, int jvnbr, string jvtype,string user,string pos_name, int option,out int State)
        {
            State = 0;
           DA.Open();

            System.Data.SqlClient.SqlParameter[] Jv = new System.Data.SqlClient.SqlParameter[11];
            // The DataTable again goes as an inferred table-valued parameter, named
            // @DetailJvTable, so its columns must match what that command expects.
            Jv[0] = new System.Data.SqlClient.SqlParameter("@DetailJvTable", detailTempTable);
            // journaldate and the three numbers that follow are sent independently. Nothing here
            // derives jvyear, jvmonth or jvday from the date. A date in month 3 sent with jvmonth
            // 4 arrives as exactly those two values.
            Jv[1] = new System.Data.SqlClient.SqlParameter("@jvDate", SqlDbType.DateTime);
            Jv[1].Value = journaldate;
            Jv[2] = new System.Data.SqlClient.SqlParameter("@jvYear", SqlDbType.Int);
            Jv[2].Value = jvyear;
            Jv[3] = new System.Data.SqlClient.SqlParameter("@jvMonth", SqlDbType.Int);
            Jv[3].Value = jvmonth;

            Jv[4] = new System.Data.SqlClient.SqlParameter("@jvDay", SqlDbType.Int);
            Jv[4].Value = jvday;
            Jv[5] = new System.Data.SqlClient.SqlParameter("@JvNumber", SqlDbType.Int);
            Jv[5].Value = jvnbr;
            Jv[6] = new System.Data.SqlClient.SqlParameter("@JvType", SqlDbType.NVarChar, 3);
            Jv[6].Value = jvtype;
            Jv[7] = new System.Data.SqlClient.SqlParameter("@UserName", SqlDbType.NVarChar, 12);
            Jv[7].Value = user;
            Jv[8] = new System.Data.SqlClient.SqlParameter("@ClientCode", SqlDbType.NVarChar, 12);
            // The argument pos_name is what fills @ClientCode, capped at 12 characters like the
            // client codes elsewhere.
            Jv[8].Value = pos_name;
            Jv[9] = new System.Data.SqlClient.SqlParameter("@option", SqlDbType.Int);
            Jv[9].Value = option;
            Jv[10] = new System.Data.SqlClient.SqlParameter();
            Jv[10].ParameterName = "@state";
            Jv[10].SqlDbType = System.Data.SqlDbType.Int;
            Jv[10].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_CreateUpdateJournal", Jv);
            DA.Close();
            // Index 10 is the output. The earlier slots can be reordered only if this index
            // follows.
            State = Convert.ToInt32(Jv[10].Value);
        }

        /// <summary>
        /// Sends one cash movement to _WriteCashJournal: a date, a from account and a to account,
        /// client and currency codes, a type, a reference, a transaction number, a narration, a
        /// total, a job code and a user. Unlike the journal method, it carries no detail table,
        /// only a single amount.
        /// </summary>
        public void WriteCashJournal(int option, DateTime curdate, string fromaccount, string toaccount, string clientcode, string currcode, string jvtype, string jvref, int transnbr, string narration, decimal amount,string jobcode, string username, out int State)
        {
            State = 0;
            DA.Open();

            System.Data.SqlClient.SqlParameter[] Cash = new System.Data.SqlClient.SqlParameter[14];
            Cash[0] = new System.Data.SqlClient.SqlParameter("@option", SqlDbType.Int);
            Cash[0].Value = option;
            // SqlDbType.Date sends only the date part, so any time of day in curdate does not
            // reach the command.
            Cash[1] = new System.Data.SqlClient.SqlParameter("@transDate", SqlDbType.Date);
            Cash[1].Value = curdate;
            // Both account codes are capped at 9 characters. Nothing here checks that they differ,
            // so the same code can be passed for both.
            Cash[2] = new System.Data.SqlClient.SqlParameter("@fromAcc", SqlDbType.NVarChar, 9);
            Cash[2].Value = fromaccount;
            Cash[3] = new System.Data.SqlClient.SqlParameter("@toAcc", SqlDbType.NVarChar, 9);
            Cash[3].Value = toaccount;
            Cash[4] = new System.Data.SqlClient.SqlParameter("@clientCode", SqlDbType.NVarChar, 12);
            Cash[4].Value = clientcode;
            // currcode is sent with a 150-character cap, so a code of any length used elsewhere
            // passes here uncut.
            Cash[5] = new System.Data.SqlClient.SqlParameter("@curCode", SqlDbType.NVarChar, 150);
            Cash[5].Value = currcode;
            Cash[6] = new System.Data.SqlClient.SqlParameter("@JvType", SqlDbType.NVarChar, 3);
            Cash[6].Value = jvtype;
            // The reference goes as text of up to 20 characters, while the transaction number
            // beside it goes as an Int.
            Cash[7] = new System.Data.SqlClient.SqlParameter("@JvRef", SqlDbType.NVarChar, 20);
            Cash[7].Value = jvref;
            Cash[8] = new System.Data.SqlClient.SqlParameter("@transNbr", SqlDbType.Int);
            Cash[8].Value = transnbr;
            Cash[9] = new System.Data.SqlClient.SqlParameter("@JvDesc", SqlDbType.NVarChar, 150);
            Cash[9].Value = narration;
            Cash[10] = new System.Data.SqlClient.SqlParameter("@totAmount", SqlDbType.Decimal);
            Cash[10].Value = amount;
            // The job code is capped at 10 characters. An empty string is sent as empty text, not
            // as a missing value.
            Cash[11] = new System.Data.SqlClient.SqlParameter("@jobcode", SqlDbType.NVarChar, 10);
            Cash[11].Value = jobcode;
            Cash[12] = new System.Data.SqlClient.SqlParameter("@UserName", SqlDbType.NVarChar, 12);
            Cash[12].Value = username;
            Cash[13] = new System.Data.SqlClient.SqlParameter();
            Cash[13].ParameterName = "@state";
            Cash[13].SqlDbType = System.Data.SqlDbType.Int;
            Cash[13].Direction = System.Data.ParameterDirection.Output;
            DA.ExecuteCommand("_WriteCashJournal", Cash);
            DA.Close();
            // The output sits at index 13, right after the user name.
            State = Convert.ToInt32(Cash[13].Value);
        }

        /// <summary>
        /// Sends an account's ledger code, account code, names, group, address, email, mobile,
        /// chart code, user, notes and status number to _CreateUpdateAccount. All 14 parameters,
        /// the output included, are set with object initializers.
        /// </summary>
        public void Update_Accounts(int option, string ledgercode, string accountcode, string fullname, string nickname, string groupcode, string accaddress,
                                string email, string mobile, string chart, string username, string notes, int accstatus, out int State)
        {
            State = 0;

             DA.Open();

            System.Data.SqlClient.SqlParameter[] Curr = new System.Data.SqlClient.SqlParameter[14];
            Curr[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int) { Value = option };
            // The ledger code is capped at 5 characters and the account code at 9. The same sizes
            // are used for @LedgerCode in CreatUpdateLedger and for account parameters across the
            // class.
            Curr[1] = new System.Data.SqlClient.SqlParameter("@LedgerCode", SqlDbType.NVarChar, 5) { Value = ledgercode };
            Curr[2] = new System.Data.SqlClient.SqlParameter("@AccountCode", SqlDbType.NVarChar, 9) { Value = accountcode };
            Curr[3] = new System.Data.SqlClient.SqlParameter("@FullName", SqlDbType.NVarChar, 100) { Value = fullname };
            Curr[4] = new System.Data.SqlClient.SqlParameter("@NickName", SqlDbType.NVarChar, 50) { Value = nickname };
            Curr[5] = new System.Data.SqlClient.SqlParameter("@GrpCode", SqlDbType.NVarChar, 10) { Value = groupcode };
            Curr[6] = new System.Data.SqlClient.SqlParameter("@AccAddress", SqlDbType.NVarChar, 60) { Value = accaddress };
            Curr[7] = new System.Data.SqlClient.SqlParameter("@AccEmail", SqlDbType.NVarChar, 50) { Value = email };
            Curr[8] = new System.Data.SqlClient.SqlParameter("@AccMobile", SqlDbType.NVarChar, 14) { Value = mobile };
            // The chart code is capped at 2 characters, and the status is a plain Int with no
            // range check.
            Curr[9] = new System.Data.SqlClient.SqlParameter("@ChartCode", SqlDbType.NVarChar, 2) { Value = chart };
            Curr[10] = new System.Data.SqlClient.SqlParameter("@UserName", SqlDbType.NVarChar, 20) { Value = username };
            Curr[11] = new System.Data.SqlClient.SqlParameter("@Notes", SqlDbType.NVarChar, 250) { Value = notes };
            Curr[12] = new System.Data.SqlClient.SqlParameter("@AccStatus", SqlDbType.Int) { Value = accstatus };
            // This output parameter is spelled @State with a capital S, where most methods use
            // @state. Its name must match the one the command declares.
            Curr[13] = new System.Data.SqlClient.SqlParameter() { ParameterName = "@State", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };

            DA.ExecuteCommand("_CreateUpdateAccount", Curr);
            DA.Close();

            // Read from index 13. Convert.ToInt32 returns 0 if no value was written.
            State = Convert.ToInt32(Curr[13].Value);
        }

        /// <summary>
        /// Sends a code, name, chart reference, chart ledger and group code to _CreateUpdateLedger,
        /// with option as the sixth parameter rather than the first. CreatUpdateLedger runs the
        /// same command name with a different set of parameters, so any change to that command
        /// affects both methods.
        /// </summary>
        public void Update_Ledger(string codetype, string typename, string chartref, string chartledger, string groupcode, int option, out int State)
        {
            State = 0;

             DA.Open();

            System.Data.SqlClient.SqlParameter[] Type = new System.Data.SqlClient.SqlParameter[7];
            // The code is capped at 10 characters here, while CreatUpdateLedger caps its
            // @LedgerCode at 5.
            Type[0] = new System.Data.SqlClient.SqlParameter("@code", SqlDbType.NVarChar, 10) { Value = codetype };
            Type[1] = new System.Data.SqlClient.SqlParameter("@name", SqlDbType.NVarChar, 50) { Value = typename };
            Type[2] = new System.Data.SqlClient.SqlParameter("@chartcode", SqlDbType.NVarChar, 2) { Value = chartref };
            Type[3] = new System.Data.SqlClient.SqlParameter("@chartledger", SqlDbType.NVarChar, 5) { Value = chartledger };
            Type[4] = new System.Data.SqlClient.SqlParameter("@groupcode", SqlDbType.NVarChar, 10) { Value = groupcode };
            Type[5] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int) { Value = option };
            // The output sits at index 6, the last of seven, and is built in one initializer.
            Type[6] = new System.Data.SqlClient.SqlParameter("@state", SqlDbType.Int) { Direction = ParameterDirection.Output };


            // The parameter names @code, @name, @chartcode, @chartledger and @groupcode are the
            // ones this call hands to the command.
            DA.ExecuteCommand("_CreateUpdateLedger", Type);
            DA.Close();

            State = Convert.ToInt32(Type[6].Value);
        }

        /// <summary>
        /// Sends a client's code, account, name, gender, height, weight, phone, birth date,
        /// subscription type, notes, status flag, card id and user to _CreatUpdateClient, with
        /// option and the output last. The array has 15 slots, and the output sits at index 14.
        /// </summary>
        public void CreateUpdateClients(string subscode, string account, string clientname, string gender, int height, int weigth, string smsmobile, DateTime birthdate, string substype, string notes, bool cltstatus,string cardid,string user, int option, out int State)
        {
            State = 0;
          DA.Open();

            System.Data.SqlClient.SqlParameter[] cltar = new System.Data.SqlClient.SqlParameter[15];
            // subscode is what fills @clientCode, capped at 12 characters. The next two parameter
            // names, @clienAccount and @clienGender, are spelled as the command expects them.
            cltar[0] = new System.Data.SqlClient.SqlParameter("@clientCode", SqlDbType.NVarChar, 12);
            cltar[0].Value = subscode;
            cltar[1] = new System.Data.SqlClient.SqlParameter("@clienAccount", SqlDbType.NVarChar, 9);
            cltar[1].Value = account;
            cltar[2] = new System.Data.SqlClient.SqlParameter("@clientName", SqlDbType.NVarChar, 100);
            cltar[2].Value = clientname;
            cltar[3] = new System.Data.SqlClient.SqlParameter("@clienGender", SqlDbType.NVarChar, 10);
            cltar[3].Value = gender;
            // Height and weight both go as Int, so fractional values have to be rounded by the
            // caller before this method is called.
            cltar[4] = new System.Data.SqlClient.SqlParameter("@cltHeight", SqlDbType.Int);
            cltar[4].Value = height;
           
            cltar[5] = new System.Data.SqlClient.SqlParameter("@cltWeigth", SqlDbType.Int);
            cltar[5].Value = weigth;

            // The phone number is capped at 10 characters, shorter than the 14 used for @AccMobile
            // and @ContactPhone.
            cltar[6] = new System.Data.SqlClient.SqlParameter("@smsmobile", SqlDbType.NVarChar, 10);
            cltar[6].Value = smsmobile;

            // SqlDbType.Date drops any time of day in birthdate.
            cltar[7] = new System.Data.SqlClient.SqlParameter("@cltBirth", SqlDbType.Date);
            cltar[7].Value = birthdate;
            cltar[8] = new System.Data.SqlClient.SqlParameter("@subsType", SqlDbType.NVarChar, 12);
            cltar[8].Value = substype;
            cltar[9] = new System.Data.SqlClient.SqlParameter("@notes", SqlDbType.NVarChar, 255);
            cltar[9].Value = notes;
            // cltstatus goes as a Bit, where true becomes 1 and false becomes 0.
            cltar[10] = new System.Data.SqlClient.SqlParameter("@cltStatus", SqlDbType.Bit);
            cltar[10].Value = cltstatus;
            cltar[11] = new System.Data.SqlClient.SqlParameter("@cardId", SqlDbType.NVarChar, 20);
            cltar[11].Value = cardid;
            cltar[12] = new System.Data.SqlClient.SqlParameter("@userName", SqlDbType.NVarChar, 12);
            cltar[12].Value = user;
            cltar[13] = new System.Data.SqlClient.SqlParameter("@option", SqlDbType.Int);
            cltar[13].Value = option;
            cltar[14] = new System.Data.SqlClient.SqlParameter();
            cltar[14].ParameterName = "@state";
            cltar[14].SqlDbType = System.Data.SqlDbType.Int;
            cltar[14].Direction = System.Data.ParameterDirection.Output;
            DA.ExecuteCommand("_CreatUpdateClient", cltar);
            DA.Close();
            // State comes from index 14 once DA has been closed.
            State = Convert.ToInt32(cltar[14].Value);
        }

       
        /// <summary>
        /// Identifies one invoice by its number, its type and a month number, and sends these with
        /// a reason and a user to _DelSpecificInvoice. No year is passed, so telling apart two
        /// invoices with the same number, type and month is left to the command.
        /// </summary>
        public void Delete_Invoice(int option, int invnbr, string invtype,int invmonth, string reason, string username, out int State)
        {
            State = 0;
           DA.Open();

            System.Data.SqlClient.SqlParameter[] inv = new System.Data.SqlClient.SqlParameter[7];
            inv[0] = new System.Data.SqlClient.SqlParameter("@option", SqlDbType.Int);
            inv[0].Value = option;
            inv[1] = new System.Data.SqlClient.SqlParameter("@invNumber", SqlDbType.Int);
            inv[1].Value = invnbr;
            inv[2] = new System.Data.SqlClient.SqlParameter("@invType", SqlDbType.NVarChar, 3);
            inv[2].Value = invtype;
            inv[3] = new System.Data.SqlClient.SqlParameter("@monthInv", SqlDbType.Int);
            inv[3].Value = invmonth;
            // The reason is capped at 150 characters, the same cap used by the other two delete
            // methods that take a reason.
            inv[4] = new System.Data.SqlClient.SqlParameter("@reason", SqlDbType.NVarChar,150);
            inv[4].Value = reason;
            inv[5] = new System.Data.SqlClient.SqlParameter("@userName", SqlDbType.NVarChar, 12);
            inv[5].Value = username;
            inv[6] = new System.Data.SqlClient.SqlParameter();
            inv[6].ParameterName = "@state";
            inv[6].SqlDbType = System.Data.SqlDbType.Int;
            inv[6].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_DelSpecificInvoice", inv);
            DA.Close();

            // The output sits at index 6, the last of seven.
            State = Convert.ToInt32(inv[6].Value);
        }

        /// <summary>
        /// Identifies one journal by date, number and type, and sends these with a reason and a
        /// user to _DelSpecificJv. The date goes as SqlDbType.Date, so only the day part of jvdate
        /// is used.
        /// </summary>
        public void Delete_Journal(int option,DateTime jvdate, int jvnbr, string jvtype, string reason, string username, out int State)
        {
            State = 0;
          DA.Open();

            System.Data.SqlClient.SqlParameter[] jv = new System.Data.SqlClient.SqlParameter[7];
            jv[0] = new System.Data.SqlClient.SqlParameter("@option", SqlDbType.Int);
            jv[0].Value = option;
            jv[1] = new System.Data.SqlClient.SqlParameter("@jvDate", SqlDbType.Date);
            jv[1].Value = jvdate;
            jv[2] = new System.Data.SqlClient.SqlParameter("@jvNumber", SqlDbType.Int);
            jv[2].Value = jvnbr;
            jv[3] = new System.Data.SqlClient.SqlParameter("@jvType", SqlDbType.NVarChar, 3);
            jv[3].Value = jvtype;
            jv[4] = new System.Data.SqlClient.SqlParameter("@reason", SqlDbType.NVarChar, 150);
            jv[4].Value = reason;
            jv[5] = new System.Data.SqlClient.SqlParameter("@userName", SqlDbType.NVarChar, 12);
            jv[5].Value = username;
            jv[6] = new System.Data.SqlClient.SqlParameter();
            jv[6].ParameterName = "@state";
            jv[6].SqlDbType = System.Data.SqlDbType.Int;
            jv[6].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_DelSpecificJv", jv);
            DA.Close();

            // Read after Close, from index 6.
            State = Convert.ToInt32(jv[6].Value);
        }

        /// <summary>
        /// Identifies a receipt by date, number and type, and also passes its amount, with a reason
        /// and a user, to _DelSpecificReceipt. The array has eight slots, and the output sits at
        /// index 7.
        /// </summary>
        public void Delete_ReceiptAmt(int option,DateTime trsdate,int trsnbr,string trstype,decimal amount,string reason,string username, out int State)
        {
            State = 0;
           DA.Open();

            System.Data.SqlClient.SqlParameter[] trs = new System.Data.SqlClient.SqlParameter[8];
            trs[0] = new System.Data.SqlClient.SqlParameter("@option", SqlDbType.Int);
            trs[0].Value = option;
            trs[1] = new System.Data.SqlClient.SqlParameter("@trsDate", SqlDbType.Date);
            trs[1].Value = trsdate;
            trs[2] = new System.Data.SqlClient.SqlParameter("@trsNumber", SqlDbType.Int);
            trs[2].Value = trsnbr;
            trs[3] = new System.Data.SqlClient.SqlParameter("@trsType", SqlDbType.NVarChar, 3);
            trs[3].Value = trstype;
            // The amount goes as a decimal with no sign or zero check, so 0 or a negative value
            // reaches the command as given.
            trs[4] = new System.Data.SqlClient.SqlParameter("@recAmount", SqlDbType.Decimal);
            trs[4].Value = amount;
            trs[5] = new System.Data.SqlClient.SqlParameter("@reason", SqlDbType.NVarChar, 150);
            trs[5].Value = reason;
            trs[6] = new System.Data.SqlClient.SqlParameter("@userName", SqlDbType.NVarChar, 12);
            trs[6].Value = username;
            trs[7] = new System.Data.SqlClient.SqlParameter();
            trs[7].ParameterName = "@state";
            trs[7].SqlDbType = System.Data.SqlDbType.Int;
            trs[7].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_DelSpecificReceipt", trs);
            DA.Close();

            // Index 7 is the output slot.
            State = Convert.ToInt32(trs[7].Value);
        }

        /// <summary>
        /// Sends only a date, its year, month and day, and option to _UploadOrPostMjv. As in
        /// CreateUpdateJournal, the three numbers are not derived from journaldate here and must be
        /// kept consistent by the caller.
        /// </summary>
        public void UploadPostJournal(int option, DateTime journaldate, int jvyear, int jvmonth, int  jvday,out int State)
        {
            State = 0;
           DA.Open();

            System.Data.SqlClient.SqlParameter[] Jv = new System.Data.SqlClient.SqlParameter[6];
            Jv[0] = new System.Data.SqlClient.SqlParameter("@option", SqlDbType.Int);
            Jv[0].Value = option;
            // SqlDbType.DateTime keeps the time of day of journaldate.
            Jv[1] = new System.Data.SqlClient.SqlParameter("@jvDate", SqlDbType.DateTime);
            Jv[1].Value = journaldate;
            Jv[2] = new System.Data.SqlClient.SqlParameter("@jvYear", SqlDbType.Int);
            Jv[2].Value = jvyear;
            Jv[3] = new System.Data.SqlClient.SqlParameter("@jvMonth", SqlDbType.Int);
            Jv[3].Value = jvmonth;
            Jv[4] = new System.Data.SqlClient.SqlParameter("@jvDay", SqlDbType.Int);
            Jv[4].Value = jvday;
            Jv[5] = new System.Data.SqlClient.SqlParameter();
            Jv[5].ParameterName = "@state";
            Jv[5].SqlDbType = System.Data.SqlDbType.Int;
            Jv[5].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_UploadOrPostMjv", Jv);
            DA.Close();
            // The output is at index 5, the last of six.
            State = Convert.ToInt32(Jv[5].Value);
        }

        /// <summary>
        /// Sends a client code, an fct number and a pay number to _Delpayrecord. Both numbers go as
        /// Int with no check, so 0 is sent as 0.
        /// </summary>
        public void DeletePayRecord(int option,string clientcode,int fctnbr,int paynbr, out int State)
        {
            State = 0;
          DA.Open();

            System.Data.SqlClient.SqlParameter[] Pay = new System.Data.SqlClient.SqlParameter[5];
            Pay[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            Pay[0].Value = option;
            // The client code fills the parameter named @Code_Id, capped at 12 characters.
            Pay[1] = new System.Data.SqlClient.SqlParameter("@Code_Id", SqlDbType.NVarChar, 12);
            Pay[1].Value = clientcode;
            Pay[2] = new System.Data.SqlClient.SqlParameter("@Fct_Nbr", SqlDbType.Int);
            Pay[2].Value = fctnbr;
            Pay[3] = new System.Data.SqlClient.SqlParameter("@Pay_Nbr", SqlDbType.Int);
            Pay[3].Value = paynbr;
            Pay[4] = new System.Data.SqlClient.SqlParameter();
            Pay[4].ParameterName = "@state";
            Pay[4].SqlDbType = System.Data.SqlDbType.Int;
            Pay[4].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_Delpayrecord", Pay);
            DA.Close();

            // Index 4 holds the output, the last of five.
            State = Convert.ToInt32(Pay[4].Value);
        }


        public void WriteChargeJv(int option,string dbaccount,string craccount,string dbaccname,string craccname,string jvtype,int jvref,string narration,int yearnbr,decimal amount,string username,string postcode,out int State)
        {
            State = 0;
            DA.Open();

            // The array is named Cat, but it holds charge journal parameters, 13 slots with the
            // output at index 12.
            System.Data.SqlClient.SqlParameter[] Cat = new System.Data.SqlClient.SqlParameter[13];
            Cat[0] = new System.Data.SqlClient.SqlParameter("@option", SqlDbType.Int);
            Cat[0].Value = option;
            Cat[1] = new System.Data.SqlClient.SqlParameter("@DbAccount", SqlDbType.NVarChar, 9);
            Cat[1].Value = dbaccount;
            Cat[2] = new System.Data.SqlClient.SqlParameter("@CrAccount", SqlDbType.NVarChar, 9);
            Cat[2].Value = craccount;
            Cat[3] = new System.Data.SqlClient.SqlParameter("@DbAccName", SqlDbType.NVarChar, 100);
            Cat[3].Value = dbaccname;
            Cat[4] = new System.Data.SqlClient.SqlParameter("@CrAccName", SqlDbType.NVarChar, 100);
            Cat[4].Value = craccname;
            Cat[5] = new System.Data.SqlClient.SqlParameter("@JvType", SqlDbType.NVarChar, 3);
            Cat[5].Value = jvtype;
            Cat[6] = new System.Data.SqlClient.SqlParameter("@JvRef", SqlDbType.Int);
            Cat[6].Value = jvref;
            Cat[7] = new System.Data.SqlClient.SqlParameter("@JvDesc", SqlDbType.NVarChar, 150);
            Cat[7].Value = narration;
            // The year is passed alone; no month or day parameter is built for this command.
            Cat[8] = new System.Data.SqlClient.SqlParameter("@JvYear", SqlDbType.Int);
            Cat[8].Value = yearnbr;
            // The amount is a single decimal shared by the debit and credit sides, and nothing
            // here checks its sign.
            Cat[9] = new System.Data.SqlClient.SqlParameter("@JvAmount", SqlDbType.Decimal);
            Cat[9].Value = amount;
            Cat[10] = new System.Data.SqlClient.SqlParameter("@UserName", SqlDbType.NVarChar, 12);
            Cat[10].Value = username;
            Cat[11] = new System.Data.SqlClient.SqlParameter("@PostCode", SqlDbType.NVarChar, 10);
            Cat[11].Value = postcode;
            Cat[12] = new System.Data.SqlClient.SqlParameter();
            Cat[12].ParameterName = "@state";
            Cat[12].SqlDbType = System.Data.SqlDbType.Int;
            Cat[12].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_WriteChargeJv", Cat);
            DA.Close();

            // State is read from index 12.
            State = Convert.ToInt32(Cat[12].Value);
        }

        public void CreatUpdateChargeAcc(int option,string chargecode,string jvtype,string chargeacc,string chargeename,bool typefix,string typenote,out int State)
        {
            State = 0;

          DA.Open();
            System.Data.SqlClient.SqlParameter[] Charges = new System.Data.SqlClient.SqlParameter[8];
            Charges[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            Charges[0].Value = option;
            Charges[1] = new System.Data.SqlClient.SqlParameter("@ChargeCode", SqlDbType.NVarChar, 12);
            Charges[1].Value = chargecode;
            Charges[2] = new System.Data.SqlClient.SqlParameter("@JvType", SqlDbType.NVarChar,3);
            Charges[2].Value = jvtype;
            Charges[3] = new System.Data.SqlClient.SqlParameter("@ChargeAcc", SqlDbType.NVarChar, 9);
            Charges[3].Value = chargeacc;
            Charges[4] = new System.Data.SqlClient.SqlParameter("@ChargeName", SqlDbType.NVarChar, 100);
            Charges[4].Value = chargeename;
            // typefix goes as a Bit, where true becomes 1. The same @FixType name and type appear
            // in the income, ledger and status methods.
            Charges[5] = new System.Data.SqlClient.SqlParameter("@FixType", SqlDbType.Bit);
            Charges[5].Value = typefix;
            Charges[6] = new System.Data.SqlClient.SqlParameter("@ChargeNote", SqlDbType.NVarChar,150);
            Charges[6].Value = typenote;
            Charges[7] = new System.Data.SqlClient.SqlParameter();
            Charges[7].ParameterName = "@state";
            Charges[7].SqlDbType = System.Data.SqlDbType.Int;
            Charges[7].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_CreateUpdateChargeAcc", Charges);
            DA.Close();

            // The output sits at index 7, the last of eight.
            State = Convert.ToInt32(Charges[7].Value);
        }


        /// <summary>
        /// Has the same shape as CreatUpdateChargeAcc, with Income parameter names in place of
        /// Charge ones and the same sizes. It runs _CreateUpdateIncomeAcc. The array keeps the name
        /// Charges.
        /// </summary>
        public void CreatUpdateIncomeAcc(int option, string incomecode, string jvtype, string incomeacc, string incomename, bool typefix, string typenote, out int State)
        {
            State = 0;

          DA.Open();
            System.Data.SqlClient.SqlParameter[] Charges = new System.Data.SqlClient.SqlParameter[8];
            Charges[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            Charges[0].Value = option;
            Charges[1] = new System.Data.SqlClient.SqlParameter("@IncomeCode", SqlDbType.NVarChar, 12);
            Charges[1].Value = incomecode;
            Charges[2] = new System.Data.SqlClient.SqlParameter("@JvType", SqlDbType.NVarChar, 3);
            Charges[2].Value = jvtype;
            Charges[3] = new System.Data.SqlClient.SqlParameter("@IncomeAcc", SqlDbType.NVarChar, 9);
            Charges[3].Value = incomeacc;
            Charges[4] = new System.Data.SqlClient.SqlParameter("@IncomeName", SqlDbType.NVarChar, 100);
            Charges[4].Value = incomename;
            Charges[5] = new System.Data.SqlClient.SqlParameter("@FixType", SqlDbType.Bit);
            Charges[5].Value = typefix;
            Charges[6] = new System.Data.SqlClient.SqlParameter("@IncomeNote", SqlDbType.NVarChar, 150);
            Charges[6].Value = typenote;
            Charges[7] = new System.Data.SqlClient.SqlParameter();
            Charges[7].ParameterName = "@state";
            Charges[7].SqlDbType = System.Data.SqlDbType.Int;
            Charges[7].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_CreateUpdateIncomeAcc", Charges);
            DA.Close();

            // Read from index 7, as in the charge method.
            State = Convert.ToInt32(Charges[7].Value);
        }

        /// <summary>
        /// Sends a ledger code, name, type, fix flag and note to _CreateUpdateLedger. Update_Ledger
        /// sends a different parameter set to that same command name, so both methods are affected
        /// by changes to that command.
        /// </summary>
        public void CreatUpdateLedger(int option, string ledgercode, string ledgername , string ledgertype,bool typefix, string ledgernote, out int State)
        {
            State = 0;

          DA.Open();
            System.Data.SqlClient.SqlParameter[] Ladger = new System.Data.SqlClient.SqlParameter[7];
            Ladger[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            Ladger[0].Value = option;
            // The ledger code is capped at 5 characters, matching @LedgerCode in Update_Accounts.
            Ladger[1] = new System.Data.SqlClient.SqlParameter("@LedgerCode", SqlDbType.NVarChar, 5);
            Ladger[1].Value = ledgercode;
            Ladger[2] = new System.Data.SqlClient.SqlParameter("@LedgerName", SqlDbType.NVarChar, 100);
            Ladger[2].Value = ledgername;
            Ladger[3] = new System.Data.SqlClient.SqlParameter("@LedgerType", SqlDbType.NVarChar,10);
            Ladger[3].Value = ledgertype;
            Ladger[4] = new System.Data.SqlClient.SqlParameter("@FixType", SqlDbType.Bit);
            Ladger[4].Value = typefix;
            Ladger[5] = new System.Data.SqlClient.SqlParameter("@LedgerNote", SqlDbType.NVarChar, 150);
            Ladger[5].Value = ledgernote;
            Ladger[6] = new System.Data.SqlClient.SqlParameter();
            Ladger[6].ParameterName = "@state";
            Ladger[6].SqlDbType = System.Data.SqlDbType.Int;
            Ladger[6].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_CreateUpdateLedger", Ladger);
            DA.Close();

            // The output is at index 6, the last of seven.
            State = Convert.ToInt32(Ladger[6].Value);
        }

        /// <summary>
        /// Sends a service type code, name, colour and order to _CreatUpdateServiceType. The colour
        /// goes as a plain Int, so whatever int the caller builds from a colour is stored
        /// unchanged.
        /// </summary>
        public void CreatUpdateServiceType(int option,string typecode,string typename,int typecolor,int typrorder, out int State)
        {
            State = 0;
           DA.Open();

            System.Data.SqlClient.SqlParameter[] Type = new System.Data.SqlClient.SqlParameter[6];
            Type[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            Type[0].Value = option;
            Type[1] = new System.Data.SqlClient.SqlParameter("@ServiceCode", SqlDbType.NVarChar, 20);
            Type[1].Value = typecode;
            Type[2] = new System.Data.SqlClient.SqlParameter("@ServiceName", SqlDbType.NVarChar, 100);
            Type[2].Value = typename;
            // typecolor is sent as an Int with no range check; a negative value reaches the
            // command as given.
            Type[3] = new System.Data.SqlClient.SqlParameter("@ServiceColor", SqlDbType.Int);
            Type[3].Value = typecolor;
            Type[4] = new System.Data.SqlClient.SqlParameter("@ServiceOrder", SqlDbType.Int);
            Type[4].Value = typrorder;
            Type[5] = new System.Data.SqlClient.SqlParameter();
            Type[5].ParameterName = "@state";
            Type[5].SqlDbType = System.Data.SqlDbType.Int;
            Type[5].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_CreatUpdateServiceType", Type);
            DA.Close();

            // Index 5 holds the output.
            State = Convert.ToInt32(Type[5].Value);
        }

        /// <summary>
        /// Sends a status code, name, fix flag, order and colour to _CreateUpdateStatus. Unlike the
        /// other code parameters in this class, the status code is an Int, not text.
        /// </summary>
        public void CreatUpdateStatus(int option,int statuscode,string statusname,bool typefix,int statusorder,int statuscolor, out int State)
        {
            State = 0;

         DA.Open();

            System.Data.SqlClient.SqlParameter[] Status = new System.Data.SqlClient.SqlParameter[7];
            Status[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            Status[0].Value = option;
            Status[1] = new System.Data.SqlClient.SqlParameter("@StatusCode", SqlDbType.Int);
            Status[1].Value = statuscode;
            // The status name is capped at 20 characters.
            Status[2] = new System.Data.SqlClient.SqlParameter("@StatusName", SqlDbType.NVarChar, 20);
            Status[2].Value = statusname;
            Status[3] = new System.Data.SqlClient.SqlParameter("@FixType", SqlDbType.Bit);
            Status[3].Value = typefix;
            Status[4] = new System.Data.SqlClient.SqlParameter("@StatusOrder", SqlDbType.Int);
            Status[4].Value = statusorder;
            Status[5] = new System.Data.SqlClient.SqlParameter("@StatusColor", SqlDbType.Int);
            Status[5].Value = statuscolor;
            Status[6] = new System.Data.SqlClient.SqlParameter();
            Status[6].ParameterName = "@state";
            Status[6].SqlDbType = System.Data.SqlDbType.Int;
            Status[6].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_CreateUpdateStatus", Status);
            DA.Close();

            // Read from index 6, the last of seven.
            State = Convert.ToInt32(Status[6].Value);

        }

        /// <summary>
        /// Sends a service record to _CreateUpdateService: number, type, status, subject,
        /// recipient, account, phone, note, service date and time, delivered date and time,
        /// invoiced flag and user. The dates and times arrive as DateOnly and TimeOnly and are
        /// converted before they are sent.
        /// </summary>
        public void CreateUpdateService(int option, int servnbr, string srvtype, int srvstatus, string srvsubject, string srvto,string account, string srvphone, string srvnote, DateOnly srvdate, TimeOnly srvtime, DateOnly srvdelivered,TimeOnly deliverdtime,  bool srvinvoiced, string username, out int State)
        {
            State = 0;
         DA.Open();
            System.Data.SqlClient.SqlParameter[] Services = new System.Data.SqlClient.SqlParameter[16];
            Services[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            Services[0].Value = option;
            Services[1] = new System.Data.SqlClient.SqlParameter("@ServiceNbr", SqlDbType.Int);
            Services[1].Value = servnbr;
            Services[2] = new System.Data.SqlClient.SqlParameter("@ServiceType", SqlDbType.NVarChar, 20);
            Services[2].Value = srvtype;
            Services[3] = new System.Data.SqlClient.SqlParameter("@ServiceStatus", SqlDbType.Int);
            Services[3].Value = srvstatus;
            Services[4] = new System.Data.SqlClient.SqlParameter("@ServiceSubject", SqlDbType.NVarChar, 100);
            Services[4].Value = srvsubject;
            Services[5] = new System.Data.SqlClient.SqlParameter("@ServiceTo", SqlDbType.NVarChar, 100);
            Services[5].Value = srvto;
            Services[6] = new System.Data.SqlClient.SqlParameter("@ClientAcc", SqlDbType.NVarChar, 9);
            Services[6].Value = account;
            Services[7] = new System.Data.SqlClient.SqlParameter("@ContactPhone", SqlDbType.NVarChar, 14);
            Services[7].Value = srvphone;
            Services[8] = new System.Data.SqlClient.SqlParameter("@ServiceNote", SqlDbType.NVarChar,150);
            Services[8].Value = srvnote;
            Services[9] = new System.Data.SqlClient.SqlParameter("@ServiceDate", SqlDbType.Date);
            // ToDateTime with TimeOnly.MinValue gives the same day at 00:00:00. SqlDbType.Date
            // then keeps only that day.
            Services[9].Value = srvdate.ToDateTime(TimeOnly.MinValue);
            Services[10] = new System.Data.SqlClient.SqlParameter("@ServiceTime", SqlDbType.Time);
            // ToTimeSpan turns a TimeOnly of 14:30 into a TimeSpan of 14:30:00, the CLR type that
            // SqlDbType.Time takes.
            Services[10].Value = srvtime.ToTimeSpan();
            Services[11] = new System.Data.SqlClient.SqlParameter("@DeliveredDate", SqlDbType.Date);
            // The delivered date is converted the same way. A DateOnly must always be given, so
            // there is no null for a service not yet delivered; whatever value the caller passes
            // is sent.
            Services[11].Value = srvdelivered.ToDateTime(TimeOnly.MinValue);
            Services[12] = new System.Data.SqlClient.SqlParameter("@DeliveredTime", SqlDbType.Time);
            // The delivered time becomes a TimeSpan, just as the service time does.
            Services[12].Value = deliverdtime.ToTimeSpan();
            Services[13] = new System.Data.SqlClient.SqlParameter("@Invoiced", SqlDbType.Bit);
            Services[13].Value = srvinvoiced;
            Services[14] = new System.Data.SqlClient.SqlParameter("@userName", SqlDbType.NVarChar, 12);
            Services[14].Value = username;
            Services[15] = new System.Data.SqlClient.SqlParameter();
            // This output parameter is named @State with a capital S, as in Update_Accounts.
            Services[15].ParameterName = "@State";
            Services[15].SqlDbType = System.Data.SqlDbType.Int;
            Services[15].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_CreateUpdateService", Services);
            DA.Close();
            // State is read from index 15, the last of 16 slots.
            State = Convert.ToInt32(Services[15].Value);
        }

        /// <summary>
        /// Identifies one record by month, year, number, type and a code id, and sends these to
        /// _DeleteMjvRecord. The period goes as two Int values, with no date parameter.
        /// </summary>
        public void DeleteMjvRecord(int option,int monnbr,int yearnbr,int jvnbr,string transtype,string codenumber, out int State)
        {
            State = 0;
         DA.Open();

            System.Data.SqlClient.SqlParameter[] JV = new System.Data.SqlClient.SqlParameter[7];
            JV[0] = new System.Data.SqlClient.SqlParameter("@Option", SqlDbType.Int);
            JV[0].Value = option;
            JV[1] = new System.Data.SqlClient.SqlParameter("@monthnbr", SqlDbType.Int);
            JV[1].Value = monnbr;
            JV[2] = new System.Data.SqlClient.SqlParameter("@yearnbr", SqlDbType.Int);
            JV[2].Value = yearnbr;

            JV[3] = new System.Data.SqlClient.SqlParameter("@jvnumber", SqlDbType.Int);
            JV[3].Value = jvnbr;
            JV[4] = new System.Data.SqlClient.SqlParameter("@jvtype", SqlDbType.NVarChar, 3);
            JV[4].Value = transtype;
            // The code id is capped at 10 characters.
            JV[5] = new System.Data.SqlClient.SqlParameter("@codeid", SqlDbType.NVarChar, 10);
            JV[5].Value = codenumber;
            JV[6] = new System.Data.SqlClient.SqlParameter();
            JV[6].ParameterName = "@state";
            JV[6].SqlDbType = System.Data.SqlDbType.Int;
            JV[6].Direction = System.Data.ParameterDirection.Output;

            DA.ExecuteCommand("_DeleteMjvRecord", JV);
            DA.Close();

            // The output sits at index 6. Convert.ToInt32 returns 0 if the command leaves it null.
            State = Convert.ToInt32(JV[6].Value);
        }
    }
}
