using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;

namespace alvonor {
    /// <summary>
    /// Reads the table list and the column details from SQLite's own catalog.
    /// </summary>
    public class SQLiteMetaHelper {
        [MethodImpl (MethodImplOptions.NoInlining)]
        public static List<string> GetTableList() {
            List<string> list = new List<string> ();
            DataTable dt = null;
            // sqlite_sequence is the internal table that AUTOINCREMENT keeps, so it is left out.
            // Names are lowercased, so "Users" comes back as "users".
            dt = SQLiteHelper.ExecuteDatatable (CommandType.Text, "select tbl_name from sqlite_master where type ='table' and name<>'sqlite_sequence'");
            DataRowCollection rows = dt.Rows;
            foreach (DataRow dr in rows) {
                string text1 = dr [0].ToString ().ToLower ();
                list.Add (text1);
            }
            return list;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public static List<FieldMetaModel> GetTableFieldMetaList(string tableName) {
            List<FieldMetaModel> returnList = new List<FieldMetaModel> ();

            // Single quotes are doubled to keep the literal valid, so O'Brien becomes 'O''Brien'.
            // A null name becomes an empty string, which matches no table.
            string sqlString = "select * from sqlite_master where type = 'table' and name = '" + (tableName ?? "").Replace ("'", "''") + "'";
            DataTable dt = SQLiteHelper.ExecuteDatatable (CommandType.Text, sqlString);
            // This throws when no table has the given name. Column 4 of sqlite_master is the
            // CREATE statement. It keeps its case, so its names match the pragma's below; the
            // keyword checks below ignore case.
            var metaRow = dt.Rows [0]; //唯一
            string metaStr = metaRow [4].ToString ();

            // This keeps the text between the first "(" and the last ")", with a comma after it
            // so that every definition ends at one: "create table t(a int, b text)" gives
            // "a int, b text,".
            int startmetaIdx = metaStr.IndexOf ("(") + 1;
            int endMetaIdx = metaStr.LastIndexOf (")");
            string tableMeta = metaStr


                .Substring (startmetaIdx, endMetaIdx - startmetaIdx).Trim () + ","; //內容

            // Here the name is an identifier, so double quotes are doubled, not single ones.
            string strsqlstr = "pragma table_info(\"" + (tableName ?? "").Replace ("\"", "\"\"") + "\")";
            DataTable pragmaTable = SQLiteHelper.ExecuteDatatable (CommandType.Text, strsqlstr);
            // One entry for each column, that is each row of the pragma.
            foreach (DataRow pragmaRow in pragmaTable.Rows) {

        

                // The row's columns become the keys (cid, name, type, notnull, dflt_value and pk,
                // which is the model's primary).
                var jsonAllProperty = Newtonsoft.Json.JsonConvert.SerializeObject (pragmaTable.Columns.Cast<DataColumn> ().ToDictionary (c => c.ColumnName == "pk" ? "primary" : c.ColumnName, c => pragmaRow [c]));
                Newtonsoft.Json.Linq.JObject recctJSonObj = Newtonsoft.Json.Linq.JObject.Parse (jsonAllProperty);

        
                var fieldMetaType = 
typeof(FieldMetaModel);



                string tempKey2 = "";
                // Any FieldMetaModel property missing from the row is added as an empty string, so
                // every property is present before deserializing.
                foreach (var prop in fieldMetaType.GetProperties()) {
                    tempKey2 = prop.Name;
                    bool isFound = recctJSonObj.ContainsKey (tempKey2);
                    if (isFound == false) {
                        recctJSonObj.Add (tempKey2, ""); // 確保全有此欄位
                    }
                }
            
                jsonAllProperty = recctJSonObj.ToString ();
                returnList.Add (
Newtonsoft.Json.JsonConvert.DeserializeObject<FieldMetaModel>(jsonAllProperty));
            }
            
            while (true) {
                if (tableMeta.Length==0) {
                    break; 
                }
                
                char key; 
                int name_end = 0;
                // Characters 39 and 34 are the single and double quote. A quoted name ends at the
                // next matching quote that is not preceded by a backslash.
                if (tableMeta[0]==(char)39 || tableMeta[0]==(char)34) {

                    int end_idx = -1;
                    for (var i = 1; i < tableMeta.Length; i++) {
                        if (tableMeta[i]==tableMeta[0] && tableMeta[i-1]!=(char)92) // 且非escaped
                        {
                            end_idx = i;
                            break; 
                        }
                    }
                    key = tableMeta[0]; 
                    name_end = end_idx + 1;
                }
                else {
                    key = (char)39;
                }
               
                // A definition ends at the first comma outside parentheses, so "decimal(10,2)"
                // stays whole; a table-level "primary key" ends at the "(" of its list.
                bool keyList = tableMeta.StartsWith ("primary key", StringComparison.OrdinalIgnoreCase);
                int next_pos_start = -1; 
                int depth = 0;
                for(int i = name_end ; i < tableMeta.Length;i++)
                {
                    if (tableMeta[i]==(char)44 && depth==0
                        || tableMeta[i]==(char)40 && keyList)
                    {
                        next_pos_start = i;
                        break;
                    }
                    depth += tableMeta[i]==(char)40 ? 1 : tableMeta[i]==(char)41 ? -1 : 0;
                }

                // The name is the quoted text, or else the first word of the definition.
                string fieldDef = tableMeta.Substring(0, next_pos_start);
                string fieldName = (name_end > 0 ? fieldDef.Substring(0, name_end) : fieldDef.Split()[0]).Trim(new char[]{key});

                tableMeta = tableMeta.Substring (next_pos_start + 1, tableMeta.Length-(next_pos_start+1)-1+1).Trim (); // +1表尾+

                // A table-level key list. Each listed column's entry is replaced by one with
                // primary = 1, taking type and notnull from it, or TEXT when there is none.
                if (keyList) {
                    int acc=1;
                    List<string> lstTemp = new List<string>();
                    for (var i = 0; i < tableMeta.Length; i++) {
                        // Character 41 is ")". The count starts at 1, so the scan stops at the
                        // parenthesis that closes the key list.
                        if (tableMeta [i] == (char)41) {
                            acc--;
                        }
                       

                        if (acc == 0) {
                            break;
                        }

                        lstTemp.Add (tableMeta.Substring (i, 1)); 

                    }

                    List<string> lstTemp2 = new List<string> ();

                    acc=0;
                    int acc2 = 0;
                    for (var i = 0; i < lstTemp.Count; i++) {

 
                        if (lstTemp [i] ==@"""" && acc2==0) {
                            acc++; //首碰到時為1
                        }

                        if (lstTemp [i] == @",") {
                            if (acc==0) {
                                lstTemp [i] = @",";

                                lstTemp2.Add (lstTemp [i]);
                                continue;
                            }

                        }

                        if (lstTemp [i] == @"(") {
                            acc2++;
                            lstTemp2.Add (lstTemp [i]);

                            continue;
                        }

                        
                        if (lstTemp [i] == @")") {
                            acc2--;
                            lstTemp2.Add (lstTemp [i]);
                            continue;
                        }


                        lstTemp2.Add (lstTemp [i]); 
                    }

                    string fieldNameString = String.Join ("", lstTemp2); //將陣列轉
                    string[] fieldNameStringArray = fieldNameString.Split (new char[]{','});
                     
                    tableMeta = tableMeta.Substring (tableMeta.IndexOf (',', fieldNameString.Length) + 1).Trim ();

                    for (var i = 0; i < fieldNameStringArray.Length; i++) {
                        char s_key; 
                        fieldNameStringArray[i] = fieldNameStringArray[i].Trim (); 
                        if (fieldNameStringArray[i][0] == (char)39 || fieldNameStringArray [i][0] == (char)34) {
                            s_key = fieldNameStringArray [i] [0];
                        }
                        else {
                            s_key = (char)39;
                        }
                        fieldNameStringArray [i] = fieldNameStringArray [i].Trim (new char[]{ s_key,' ' });
                        var v = new FieldMetaModel();
                        var found_rec=returnList.Where(o=>o.name==fieldNameStringArray[i]);
                        if(found_rec.Count()!=0) {
                            var all_s=found_rec.First();
                            returnList.Remove (all_s);
                            v.name=fieldNameStringArray[i];
                            v.notnull=all_s.notnull;
                            v.type=all_s.type;
                        }
                        else {
                            v.name = fieldNameStringArray [i];
                            v.type="TEXT";
                        }
                        
                        v.primary = 1;
                        returnList.Add (v);
                    }
                    continue;
                }

                // Other table constraints name no column.
                if (new[] { "foreign", "unique", "check", "constraint" }.Contains (fieldName.ToLowerInvariant ())) {
                    continue;
                }

	

                // Any other definition is a column's: it sets notnull on the entry with that name
                // when it says "not null".
                var obj = returnList.Where (o => o.name == fieldName).First ();
                obj.notnull = fieldDef.IndexOf ("not null", StringComparison.OrdinalIgnoreCase) >= 0;


               
            }
            return returnList;
        }

		[MethodImpl (MethodImplOptions.NoInlining)]
        internal static void PrepareWriter() {

        }

        
        internal static SQLiteMetaHelper RestartPrototype;
       
        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void SetupWriter() {
  
        }

         [MethodImpl (MethodImplOptions.NoInlining)]
        internal static bool PushPrototype() {
            return true;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static SQLiteMetaHelper RevertPrototype() {
            return null;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void SortWriter() {

        }
    }
}
