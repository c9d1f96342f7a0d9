/*
 * Supplies typed row classes for the databaseDataSet tables WebshopProducts, WebshopOrderProducts,
 * TMCategories, SaleSource and Reminders, so callers get int, decimal, string, bool and DateTime
 * values instead of raw objects. Each row reads and writes its fields through the base DataRow
 * indexer, keyed by DataColumn objects found on its owning typed table. Each row other than
 * WebshopProductsRow caches that table when it is constructed. Getters for columns that may hold
 * DBNull either map DBNull to an empty string or turn the failed cast into a
 * StrongTypingException. Paired IsXNull and SetXNull methods let callers test for DBNull or store
 * it. Callers are expected to call IsXNull before reading a throwing getter.
 */
using System;
using System.Data;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Web;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib;
using System.Web.Mail;


//===============================================================================
namespace AuctionManager
{
    //===============================================================================
    public partial class databaseDataSet : DataSet
    {
        //====================================================
        public partial class WebshopProductsRow : global::System.Data.DataRow
        {
            
            /// <summary>
            /// Break4 reads as int. When the column holds DBNull, the unboxing cast fails and the
            /// catch turns the failure into a StrongTypingException. Callers that may meet an empty
            /// Break4 should test IsBreak4Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Break4
            {
                get
                {
                    try
                    {
                        // An unboxing cast succeeds only when the stored object is exactly an int.
                        // DBNull.Value, or any other boxed type, throws InvalidCastException here.
                        return ((int)(this[this.tableWebshopProducts.Break4Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // Every InvalidCastException lands in this catch, so a stored value of the
                        // wrong type also yields this message, which says DBNull. The original
                        // exception is kept as InnerException, which shows the real cause.
                        throw new global::System.Data.StrongTypingException("The value for column \'Break4\' in table \'WebshopProducts\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writes go through the DataRow indexer, which converts the value to the
                    // column's type and raises the table's column-change events. An int can never
                    // store DBNull this way, so clearing the column needs SetBreak4Null.
                    this[this.tableWebshopProducts.Break4Column] = value;
                }
            }
            
            /// <summary>
            /// WholesalePrice follows the same read pattern as Break4, but unboxes a decimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WholesalePrice
            {
                get
                {
                    try
                    {
                        // The unbox needs a boxed decimal. DBNull or a boxed value of another
                        // numeric type fails the cast and reaches the catch below.
                        return ((decimal)(this[this.tableWebshopProducts.WholesalePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // For example, after SetWholesalePriceNull(), reading WholesalePrice ends
                        // here and throws a StrongTypingException that wraps the
                        // InvalidCastException.
                        throw new global::System.Data.StrongTypingException("The value for column \'WholesalePrice\' in table \'WebshopProducts\' is DBNull.", e);
                    }
                }
                set
                {
                    // The decimal is boxed and stored as is, so any later read through the getter
                    // unboxes a decimal again.
                    this[this.tableWebshopProducts.WholesalePriceColumn] = value;
                }
            }

            /// <summary>
            /// Returns true when PartNumber currently holds DBNull, through DataRow.IsNull on the
            /// table's PartNumber column. The MarshalAs U1 attribute makes interop callers receive
            /// the bool as a single byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPartNumberNull()
            {
                // IsNull reads the row's current version of the value, so a pending
                // SetPartNumberNull is already visible here before any save.
                return this.IsNull(this.tableWebshopProducts.PartNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartNumberNull()
            {
                // Convert.DBNull is the same object as DBNull.Value. Storing it makes
                // IsPartNumberNull return true until a new value is assigned.
                this[this.tableWebshopProducts.PartNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNameNull()
            {
                // Same null test as above, applied to the Name column.
                return this.IsNull(this.tableWebshopProducts.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull()
            {
                // Clears Name by storing DBNull. Any typed read of Name after this depends on how
                // the Name getter treats DBNull.
                this[this.tableWebshopProducts.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDescriptionNull()
            {
                return this.IsNull(this.tableWebshopProducts.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull()
            {
                this[this.tableWebshopProducts.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsQuantityNull()
            {
                // True when Quantity holds DBNull. This is the check to make before any typed read
                // of Quantity.
                return this.IsNull(this.tableWebshopProducts.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull()
            {
                // After this call, IsQuantityNull returns true until Quantity is assigned a value
                // again through its setter.
                this[this.tableWebshopProducts.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMatchedNull()
            {
                // Tests the Matched column for DBNull. No default value is produced, the result
                // only reports whether the column is empty.
                return this.IsNull(this.tableWebshopProducts.MatchedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMatchedNull()
            {
                this[this.tableWebshopProducts.MatchedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPartIDNull()
            {
                // Tests PartID on the WebshopProducts row. It is independent of the PartID column
                // on RemindersRow further down.
                return this.IsNull(this.tableWebshopProducts.PartIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartIDNull()
            {
                this[this.tableWebshopProducts.PartIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsWeightNull()
            {
                // Weight, Price and the later pairs all repeat the same test-then-clear pattern on
                // their own columns.
                return this.IsNull(this.tableWebshopProducts.WeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeightNull()
            {
                this[this.tableWebshopProducts.WeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPriceNull()
            {
                // True when the Price column of this product row holds DBNull.
                return this.IsNull(this.tableWebshopProducts.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull()
            {
                this[this.tableWebshopProducts.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSoldNull()
            {
                // Tests Sold for DBNull. Sold being empty is a separate state from any value
                // stored in it.
                return this.IsNull(this.tableWebshopProducts.SoldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSoldNull()
            {
                this[this.tableWebshopProducts.SoldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsActiveNull()
            {
                // Tests Active for DBNull, so callers can tell an unset flag from a stored value.
                return this.IsNull(this.tableWebshopProducts.ActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActiveNull()
            {
                this[this.tableWebshopProducts.ActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsViewedNull()
            {
                // Tests Viewed for DBNull.
                return this.IsNull(this.tableWebshopProducts.ViewedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetViewedNull()
            {
                this[this.tableWebshopProducts.ViewedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsChangedNull()
            {
                // Tests Changed for DBNull.
                return this.IsNull(this.tableWebshopProducts.ChangedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChangedNull()
            {
                this[this.tableWebshopProducts.ChangedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPrice2Null()
            {
                // Price2, Price3 and Price4 each have their own null test, and Break2, Break3 and
                // Break4 follow the same pattern. So each of the numbered columns can be empty
                // independently of the others.
                return this.IsNull(this.tableWebshopProducts.Price2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrice2Null()
            {
                this[this.tableWebshopProducts.Price2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsBreak2Null()
            {
                // Tests Break2 for DBNull. Break2 is checked separately from Price2, so one can be
                // set while the other is empty.
                return this.IsNull(this.tableWebshopProducts.Break2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBreak2Null()
            {
                this[this.tableWebshopProducts.Break2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPrice3Null()
            {
                return this.IsNull(this.tableWebshopProducts.Price3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrice3Null()
            {
                this[this.tableWebshopProducts.Price3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsBreak3Null()
            {
                // Tests Break3 for DBNull.
                return this.IsNull(this.tableWebshopProducts.Break3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBreak3Null()
            {
                this[this.tableWebshopProducts.Break3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPrice4Null()
            {
                // Tests Price4 for DBNull.
                return this.IsNull(this.tableWebshopProducts.Price4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrice4Null()
            {
                this[this.tableWebshopProducts.Price4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsBreak4Null()
            {
                // This is the guard for the Break4 getter above. When it returns true, reading
                // Break4 throws a StrongTypingException.
                return this.IsNull(this.tableWebshopProducts.Break4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBreak4Null()
            {
                // Storing DBNull here makes a following Break4 read throw, as traced in the
                // getter.
                this[this.tableWebshopProducts.Break4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsWholesalePriceNull()
            {
                // Guard for the WholesalePrice getter. When this returns false, the getter can
                // still throw if the column holds a value of another type.
                return this.IsNull(this.tableWebshopProducts.WholesalePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWholesalePriceNull()
            {
                // Clears WholesalePrice. Afterwards IsWholesalePriceNull returns true and the
                // WholesalePrice getter throws.
                this[this.tableWebshopProducts.WholesalePriceColumn] = global::System.Convert.DBNull;
            }
        }

        //====================================================
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WebshopOrderProductsRow : global::System.Data.DataRow
        {
            
            /// <summary>
            /// The typed table that owns this row, stored once by the constructor. Every accessor
            /// in this class reads its DataColumn objects from this field.
            /// </summary>
            private WebshopOrderProductsDataTable tableWebshopOrderProducts;

            /// <summary>
            /// The constructor is internal and needs a DataRowBuilder, which only a DataTable
            /// supplies when it makes a new row. So new rows come from the table rather than from
            /// callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WebshopOrderProductsRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                // This cast throws InvalidCastException if the builder belongs to a table that is
                // not a WebshopOrderProductsDataTable. The table must be cached here before any
                // accessor runs.
                this.tableWebshopOrderProducts = ((WebshopOrderProductsDataTable)(this.Table));
            }
            
            /// <summary>
            /// ID has no DBNull handling. A DBNull value escapes as a plain InvalidCastException
            /// instead of a StrongTypingException, and this class has no IsIDNull to check
            /// beforehand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID
            {
                get
                {
                    return ((int)(this[this.tableWebshopOrderProducts.IDColumn]));
                }
                set
                {
                    this[this.tableWebshopOrderProducts.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID
            {
                get
                {
                    try
                    {
                        // OrderID unboxes an int. When the column holds DBNull, the catch rethrows
                        // the failure with the column and table named in the message.
                        return ((int)(this[this.tableWebshopOrderProducts.OrderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderID\' in table \'WebshopOrderProducts\' is DBNull.", e);
                    }
                }
                set
                {
                    // Assigning an int always stores a real value. Only SetOrderIDNull puts DBNull
                    // back.
                    this[this.tableWebshopOrderProducts.OrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID
            {
                get
                {
                    try
                    {
                        // ProductID uses the same unbox-or-wrap pattern as OrderID. Test
                        // IsProductIDNull first when the column may be empty.
                        return ((int)(this[this.tableWebshopOrderProducts.ProductIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductID\' in table \'WebshopOrderProducts\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWebshopOrderProducts.ProductIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Price on an order line is a decimal held on the line itself, read and written only
            /// through this row's own Price column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price
            {
                get
                {
                    try
                    {
                        // The unbox requires a boxed decimal. DBNull or another numeric type goes
                        // to the catch.
                        return ((decimal)(this[this.tableWebshopOrderProducts.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'WebshopOrderProducts\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWebshopOrderProducts.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity
            {
                get
                {
                    try
                    {
                        // Quantity unboxes an int. On DBNull the caller gets a
                        // StrongTypingException, never a zero.
                        return ((int)(this[this.tableWebshopOrderProducts.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'WebshopOrderProducts\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableWebshopOrderProducts.QuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// Options never throws on DBNull, unlike the other getters in this row. An empty
            /// column reads as an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Options
            {
                get
                {
                    // The check must come before the cast, because casting DBNull.Value to string
                    // throws InvalidCastException.
                    if ((this.IsOptionsNull() == true))
                    {
                        // Example: after SetOptionsNull(), Options returns "" and IsOptionsNull()
                        // returns true. After setting Options = "", Options also returns "" but
                        // IsOptionsNull() returns false. Only IsOptionsNull can tell the two
                        // states apart.
                        return "";
                    }
                    // At this point the column is known not to hold DBNull, so the cast succeeds
                    // when the stored object is a string.
                    return ((string)(this[this.tableWebshopOrderProducts.OptionsColumn]));
                }
                set
                {
                    // Storing an empty string keeps the column non-null, so it is not the same as
                    // calling SetOptionsNull.
                    this[this.tableWebshopOrderProducts.OptionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsOrderIDNull()
            {
                // Guard for the OrderID getter. When this returns true, reading OrderID throws.
                return this.IsNull(this.tableWebshopOrderProducts.OrderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIDNull()
            {
                this[this.tableWebshopOrderProducts.OrderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsProductIDNull()
            {
                // Guard for the ProductID getter.
                return this.IsNull(this.tableWebshopOrderProducts.ProductIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull()
            {
                this[this.tableWebshopOrderProducts.ProductIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPriceNull()
            {
                // Guard for the Price getter of the order line.
                return this.IsNull(this.tableWebshopOrderProducts.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull()
            {
                this[this.tableWebshopOrderProducts.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsQuantityNull()
            {
                // Guard for the Quantity getter of the order line.
                return this.IsNull(this.tableWebshopOrderProducts.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull()
            {
                this[this.tableWebshopOrderProducts.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsOptionsNull()
            {
                // The Options getter itself uses this test to decide whether to return an empty
                // string.
                return this.IsNull(this.tableWebshopOrderProducts.OptionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOptionsNull()
            {
                // After this call, Options reads as an empty string again instead of the last
                // stored text.
                this[this.tableWebshopOrderProducts.OptionsColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TMCategoriesRow : global::System.Data.DataRow
        {
            
            /// <summary>
            /// Cached owning table, set once in the constructor and used by every accessor to reach
            /// its DataColumn objects.
            /// </summary>
            private TMCategoriesDataTable tableTMCategories;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TMCategoriesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                // Throws InvalidCastException if the row's table is not a TMCategoriesDataTable.
                // All later column lookups depend on this field.
                this.tableTMCategories = ((TMCategoriesDataTable)(this.Table));
            }
            
            /// <summary>
            /// IDKey is read with a bare cast and has no null test in this class. A DBNull here
            /// surfaces as a raw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDKey
            {
                get
                {
                    return ((int)(this[this.tableTMCategories.IDKeyColumn]));
                }
                set
                {
                    this[this.tableTMCategories.IDKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// ID is a separate int column from IDKey and may hold DBNull. Check IsIDNull before
            /// reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID
            {
                get
                {
                    try
                    {
                        // Unboxes an int. DBNull or any other stored type goes to the catch.
                        return ((int)(this[this.tableTMCategories.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'TMCategories\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTMCategories.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParentID
            {
                get
                {
                    try
                    {
                        // ParentID unboxes an int like ID. An empty ParentID throws a
                        // StrongTypingException, so test IsParentIDNull before reading it.
                        return ((int)(this[this.tableTMCategories.ParentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParentID\' in table \'TMCategories\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTMCategories.ParentIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Label maps DBNull to an empty string, in the same way as
            /// WebshopOrderProductsRow.Options. A stored "" and an empty column both read as "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Label
            {
                get
                {
                    // This test must run before the string cast, which would throw on
                    // DBNull.Value.
                    if ((this.IsLabelNull() == true))
                    {
                        return "";
                    }
                    return ((string)(this[this.tableTMCategories.LabelColumn]));
                }
                set
                {
                    // Assigning "" leaves IsLabelNull false. Use SetLabelNull to store DBNull.
                    this[this.tableTMCategories.LabelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIDNull()
            {
                // Guard for the ID getter, which throws on DBNull. It does not cover IDKey.
                return this.IsNull(this.tableTMCategories.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull()
            {
                this[this.tableTMCategories.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsParentIDNull()
            {
                // Guard for the ParentID getter.
                return this.IsNull(this.tableTMCategories.ParentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentIDNull()
            {
                this[this.tableTMCategories.ParentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsLabelNull()
            {
                // This is the test the Label getter uses to choose between an empty string and the
                // stored text.
                return this.IsNull(this.tableTMCategories.LabelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLabelNull()
            {
                // After this call, Label returns an empty string and IsLabelNull returns true.
                this[this.tableTMCategories.LabelColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SaleSourceRow : global::System.Data.DataRow
        {
            
            /// <summary>
            /// Owning table cached by the constructor. Every accessor in SaleSourceRow reads its
            /// columns from this field.
            /// </summary>
            private SaleSourceDataTable tableSaleSource;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SaleSourceRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                // Fails with InvalidCastException if the row's table is not a SaleSourceDataTable.
                this.tableSaleSource = ((SaleSourceDataTable)(this.Table));
            }
            
            /// <summary>
            /// ID has no DBNull handling and no null test in this class. An empty value throws a
            /// raw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID
            {
                get
                {
                    return ((int)(this[this.tableSaleSource.IDColumn]));
                }
                set
                {
                    this[this.tableSaleSource.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike TMCategoriesRow.Label, this Label does not map DBNull to an empty string. An
            /// empty column throws, so call IsLabelNull before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Label
            {
                get
                {
                    try
                    {
                        // Casting DBNull.Value to string throws InvalidCastException, which the
                        // catch rewraps with the column and table named.
                        return ((string)(this[this.tableSaleSource.LabelColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Label\' in table \'SaleSource\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableSaleSource.LabelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsLabelNull()
            {
                // Guard for the Label getter, which throws when this returns true.
                return this.IsNull(this.tableSaleSource.LabelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLabelNull()
            {
                // After this call, reading Label throws a StrongTypingException until a string is
                // assigned again.
                this[this.tableSaleSource.LabelColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RemindersRow : global::System.Data.DataRow
        {
            
            /// <summary>
            /// Owning table cached by the constructor. Every Reminders accessor reaches its columns
            /// through this field.
            /// </summary>
            private RemindersDataTable tableReminders;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RemindersRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                // Fails with InvalidCastException if the row's table is not a RemindersDataTable.
                this.tableReminders = ((RemindersDataTable)(this.Table));
            }
            
            /// <summary>
            /// ID is read with a bare cast and has no null test here. DBNull surfaces as a raw
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID
            {
                get
                {
                    return ((int)(this[this.tableReminders.IDColumn]));
                }
                set
                {
                    this[this.tableReminders.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// NextReminder unboxes a DateTime. An empty column raises a StrongTypingException,
            /// never DateTime.MinValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime NextReminder
            {
                get
                {
                    try
                    {
                        // The unbox needs a boxed DateTime. DBNull or a string holding a date both
                        // fail and reach the catch.
                        return ((global::System.DateTime)(this[this.tableReminders.NextReminderColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'NextReminder\' in table \'Reminders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableReminders.NextReminderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Frequency
            {
                get
                {
                    try
                    {
                        // Frequency is returned exactly as stored. No conversion or default is
                        // applied to it here.
                        return ((int)(this[this.tableReminders.FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Frequency\' in table \'Reminders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableReminders.FrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Reschedule unboxes a bool. DBNull throws instead of reading as false, so an unset
            /// flag must be tested with IsRescheduleNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Reschedule
            {
                // Makes interop callers receive the getter's bool as a single byte.
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableReminders.RescheduleColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reschedule\' in table \'Reminders\' is DBNull.", e);
                    }
                }
                // Makes interop callers pass the setter's bool as a single byte, matching the
                // getter.
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set
                {
                    this[this.tableReminders.RescheduleColumn] = value;
                }
            }
            
            /// <summary>
            /// HighPriority follows the same bool pattern as Reschedule. An empty column throws
            /// rather than reading as false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HighPriority
            {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableReminders.HighPriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'HighPriority\' in table \'Reminders\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set
                {
                    this[this.tableReminders.HighPriorityColumn] = value;
                }
            }
            
            /// <summary>
            /// Text throws a StrongTypingException on DBNull, unlike the empty-string getters of
            /// Options and TMCategoriesRow.Label.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Text
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableReminders.TextColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Text\' in table \'Reminders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableReminders.TextColumn] = value;
                }
            }
            
            /// <summary>
            /// SaleID, PartID and AuctionID are three separate int columns, and each can be DBNull
            /// independently. A reader must test each one before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleID
            {
                get
                {
                    try
                    {
                        // Unboxes an int. An empty SaleID goes to the catch.
                        return ((int)(this[this.tableReminders.SaleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'SaleID\' in table \'Reminders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableReminders.SaleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PartID
            {
                get
                {
                    try
                    {
                        // Unboxes an int. An empty PartID goes to the catch, whatever SaleID
                        // holds.
                        return ((int)(this[this.tableReminders.PartIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartID\' in table \'Reminders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableReminders.PartIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuctionID
            {
                get
                {
                    try
                    {
                        // Unboxes an int. An empty AuctionID goes to the catch.
                        return ((int)(this[this.tableReminders.AuctionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'AuctionID\' in table \'Reminders\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableReminders.AuctionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNextReminderNull()
            {
                // Guard for the NextReminder getter. When it returns true, reading NextReminder
                // throws.
                return this.IsNull(this.tableReminders.NextReminderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNextReminderNull()
            {
                this[this.tableReminders.NextReminderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFrequencyNull()
            {
                // Guard for the Frequency getter.
                return this.IsNull(this.tableReminders.FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFrequencyNull()
            {
                this[this.tableReminders.FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRescheduleNull()
            {
                // Guard for the Reschedule getter. Use it to tell an unset flag from a stored
                // false.
                return this.IsNull(this.tableReminders.RescheduleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRescheduleNull()
            {
                this[this.tableReminders.RescheduleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsHighPriorityNull()
            {
                // Guard for the HighPriority getter. Use it to tell an unset flag from a stored
                // false.
                return this.IsNull(this.tableReminders.HighPriorityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHighPriorityNull()
            {
                this[this.tableReminders.HighPriorityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsTextNull()
            {
                // Guard for the Text getter, which throws instead of returning an empty string.
                return this.IsNull(this.tableReminders.TextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTextNull()
            {
                this[this.tableReminders.TextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSaleIDNull()
            {
                // Guard for the SaleID getter.
                return this.IsNull(this.tableReminders.SaleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaleIDNull()
            {
                this[this.tableReminders.SaleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPartIDNull()
            {
                // Guard for the PartID getter on a reminder row.
                return this.IsNull(this.tableReminders.PartIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartIDNull()
            {
                this[this.tableReminders.PartIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAuctionIDNull()
            {
                // Guard for the AuctionID getter.
                return this.IsNull(this.tableReminders.AuctionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuctionIDNull()
            {
                // Clears AuctionID. SaleID and PartID keep their values, because each column is
                // cleared separately.
                this[this.tableReminders.AuctionIDColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
