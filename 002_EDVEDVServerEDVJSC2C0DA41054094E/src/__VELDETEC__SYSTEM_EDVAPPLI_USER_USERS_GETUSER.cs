/*
 * Looks up one enabled user for login in a SQL database and returns a JScript object holding the
 * user's columns plus a map of rights per domain. The constructor wraps the static gso method in a
 * JScript Closure and stores it, with this instance, on the given Variable. Script callers then
 * invoke gso with a user key, a password, a domain filter, a connection argument that gso never
 * reads, and the edv root object. gso builds one SELECT joining user, contact, rights and site,
 * chooses its WHERE clause by whether the key is numeric, an e-mail or a name, and runs it through
 * edv.Veldetec.cx().select. Small private helpers do the JScript late-bound reads, writes, calls
 * and indexing the body relies on.
 */
using System;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// A JSCVariable whose only public behaviour is the constructor binding gso to a Variable; the
	/// static fields below are not used by gso.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_EDVAPPLI_USER_USERS_GETUSER : JSCVariable {
		/// <summary>
		/// JScript text of the function that gso implements, kept as a static string; it matches
		/// the text passed to JScriptFunctionExpression in the constructor.
		/// </summary>
		public static object _edvjsc_source = "(function(userKey, password : String, domain : String, connexion, edv){\r\n\tif (!domain) domain = \"\";\r\n\tvar sql : StringBuilder = new StringBuilder(\r\n\t\t\t\"SELECT U.*, C.*, R.*\"\r\n\t\t\t+ \" FROM user U\"\r\n\t\t\t+ \" INNER JOIN contact C\"\r\n\t\t\t+ \" \tON U.IdUser = C.IdContact\"\r\n\t\t\t+ \" \tAND C.ContactType = ''\"\r\n\t\t\t+ \" INNER JOIN rights R\"\r\n\t\t\t+ \" \tON R.UserType = U.UserType\"\r\n\t\t\t+ \" \tAND R.Domain LIKE '\" + domain.Replace(\"?\",\"%\") + \"%'\"\r\n\t\t\t+ \" INNER JOIN site s\"\r\n\t\t\t+ \" \tON s.CodeSite = '\" + edv.Veldetec.System.Poste.Chai.Value + \"'\"\r\n\t\t\t);\r\n\tif(int.TryParse(userKey)){\r\n\t\tsql.Append(\" WHERE (C.IdContact = \" + userKey + \")\");\r\n\t\tif(password != edvCrypt.Encrypt(DateTime.Now.Date.ToString(),\"edv\").Replace(\"+\",\" \"))\r\n\t\t\tsql.Append(\" AND U.Password = PASSWORD('\" + password + \"')\");\r\n\t}\r\n\telse {\r\n\t\tif(userKey.Contains(\"@\"))\r\n\t\t\tsql.Append(\" WHERE (C.EMail = '\" + userKey.ToLower() + \"')\");\r\n\t\telse\r\n\t\t\tsql.Append(\" WHERE (C.ShortName = 'op' OR (C.Name = '\" + userKey.Replace(\"'\",\"''\") + \"' OR C.ShortName = '\" + userKey.Replace(\"'\",\"''\") + \"'))\");\r\n\r\n\t\tif (password == null || password == \"\")\r\n\t\t\tsql.Append(\" AND (U.Password = '' OR U.Password IS NULL)\");\r\n\t\telse\r\n\t\t\tsql.Append(\" AND (U.Password = PASSWORD('\" + password + \"')\"\r\n\t\t\t\t+ \" OR (C.ShortName = 'op' AND S.Password = PASSWORD('\" + password + \"'))\"\r\n\t\t\t+ \")\");\r\n\t}\r\n\tsql.Append(\" AND U.Enabled\");\r\n\r\n\tsql.Append(\" ORDER BY R.Domain\");\r\n\t\r\n\tvar users = edv.Veldetec.cx().select(sql.ToString());\r\n\tif(!(users instanceof DataTable)){\r\n\t\tedvServer.Error = this.Name + \" Erreur : \" + users + \"\\r\\n\" + sql.ToString();\r\n\t\treturn \"Erreur : \" + users;\r\n\t}\r\n\r\n\tif(users.Rows.Count == 0){\r\n\t\tedvServer.Info = this.Name + \" : aucun utilisateur\";\r\n\t\treturn null;\r\n\t}\r\n\r\n\tvar user = {};\r\n\tvar nRow : int = 0;\r\n\tfor(var row in users.Rows){\r\n\t\tif (nRow++ == 0){\r\n\t\t\tif(row[\"ShortName\"] == \"op\")\r\n\t\t\t\trow[\"Name\"] = userKey;\r\n\t\t\tfor(var col in users.Columns)\r\n\t\t\t\tif (col.ColumnName != \"Password\")\r\n\t\t\t\t\tuser[col.ColumnName] = users.Rows[0][col];\r\n\t\t\tuser.Rights = {};\r\n\t\t\tuser.Rights[users.Rows[0][\"Domain\"]] = users.Rows[0][\"Rights\"];\r\n\t\t}\r\n\t\telse\r\n\t\t\tuser.Rights[row[\"Domain\"]] = row[\"Rights\"];\r\n\t}\r\n\t\r\n\r\n\treturn user;\r\n})";
		public const Double _edvjsc_time = 1.833186701668858e+21;
		public static int _edvjsc_line = 33791;
		private void gsn(){}
		public __VELDETEC__SYSTEM_EDVAPPLI_USER_USERS_GETUSER(EDV.EDVServer.Variable me, EDV.EDVServer.Client edvClient) {
			this.gsn();
			// Builds a FunctionObject whose body is gso. It declares the five parameter names and
			// the typed local slots (sql, users, user, nRow, row, col, return value) with their
			// indexes, so the script engine can call gso by name with the declared arguments.
			Microsoft.JScript.FunctionObject function = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_USERS_GETUSER).TypeHandle, "anonymous 2", "gso", new string[] {"userKey", "password", "domain", "connexion", "edv", }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("userKey", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("password", typeof(String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("domain", typeof(String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("connexion", typeof(object).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edv", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("sql", typeof(System.Text.StringBuilder).TypeHandle, 5), new Microsoft.JScript.JSLocalField("users", typeof(object).TypeHandle, 6), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 7), new Microsoft.JScript.JSLocalField("user", typeof(object).TypeHandle, 8), new Microsoft.JScript.JSLocalField("nRow", typeof(int).TypeHandle, 9), new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 10), new Microsoft.JScript.JSLocalField("col", typeof(object).TypeHandle, 11)}, false, false, "function(userKey, password : String, domain : String, connexion, edv){\r\n\tif (!domain) domain = \"\";\r\n\tvar sql : StringBuilder = new StringBuilder(\r\n\t\t\t\"SELECT U.*, C.*, R.*\"\r\n\t\t\t+ \" FROM user U\"\r\n\t\t\t+ \" INNER JOIN contact C\"\r\n\t\t\t+ \" \tON U.IdUser = C.IdContact\"\r\n\t\t\t+ \" \tAND C.ContactType = ''\"\r\n\t\t\t+ \" INNER JOIN rights R\"\r\n\t\t\t+ \" \tON R.UserType = U.UserType\"\r\n\t\t\t+ \" \tAND R.Domain LIKE '\" + domain.Replace(\"?\",\"%\") + \"%'\"\r\n\t\t\t+ \" INNER JOIN site s\"\r\n\t\t\t+ \" \tON s.CodeSite = '\" + edv.Veldetec.System.Poste.Chai.Value + \"'\"\r\n\t\t\t);\r\n\tif(int.TryParse(userKey)){\r\n\t\tsql.Append(\" WHERE (C.IdContact = \" + userKey + \")\");\r\n\t\tif(password != edvCrypt.Encrypt(DateTime.Now.Date.ToString(),\"edv\").Replace(\"+\",\" \"))\r\n\t\t\tsql.Append(\" AND U.Password = PASSWORD('\" + password + \"')\");\r\n\t}\r\n\telse {\r\n\t\tif(userKey.Contains(\"@\"))\r\n\t\t\tsql.Append(\" WHERE (C.EMail = '\" + userKey.ToLower() + \"')\");\r\n\t\telse\r\n\t\t\tsql.Append(\" WHERE (C.ShortName = 'op' OR (C.Name = '\" + userKey.Replace(\"'\",\"''\") + \"' OR C.ShortName = '\" + userKey.Replace(\"'\",\"''\") + \"'))\");\r\n\r\n\t\tif (password == null || password == \"\")\r\n\t\t\tsql.Append(\" AND (U.Password = '' OR U.Password IS NULL)\");\r\n\t\telse\r\n\t\t\tsql.Append(\" AND (U.Password = PASSWORD('\" + password + \"')\"\r\n\t\t\t\t+ \" OR (C.ShortName = 'op' AND S.Password = PASSWORD('\" + password + \"'))\"\r\n\t\t\t+ \")\");\r\n\t}\r\n\tsql.Append(\" AND U.Enabled\");\r\n\r\n\tsql.Append(\" ORDER BY R.Domain\");\r\n\t\r\n\tvar users = edv.Veldetec.cx().select(sql.ToString());\r\n\tif(!(users instanceof DataTable)){\r\n\t\tedvServer.Error = this.Name + \" Erreur : \" + users + \"\\r\\n\" + sql.ToString();\r\n\t\treturn \"Erreur : \" + users;\r\n\t}\r\n\r\n\tif(users.Rows.Count == 0){\r\n\t\tedvServer.Info = this.Name + \" : aucun utilisateur\";\r\n\t\treturn null;\r\n\t}\r\n\r\n\tvar user = {};\r\n\tvar nRow : int = 0;\r\n\tfor(var row in users.Rows){\r\n\t\tif (nRow++ == 0){\r\n\t\t\tif(row[\"ShortName\"] == \"op\")\r\n\t\t\t\trow[\"Name\"] = userKey;\r\n\t\t\tfor(var col in users.Columns)\r\n\t\t\t\tif (col.ColumnName != \"Password\")\r\n\t\t\t\t\tuser[col.ColumnName] = users.Rows[0][col];\r\n\t\t\tuser.Rights = {};\r\n\t\t\tuser.Rights[users.Rows[0][\"Domain\"]] = users.Rows[0][\"Rights\"];\r\n\t\t}\r\n\t\telse\r\n\t\t\tuser.Rights[row[\"Domain\"]] = row[\"Rights\"];\r\n\t}\r\n\t\r\n\r\n\treturn user;\r\n}", ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
			// Links the Variable back to this instance, then publishes the function as a Closure
			// so that script code reading me.Value gets a callable.
			me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable) (this));
			me.Value = ((object) (new Microsoft.JScript.Closure(function)));
		}
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object gso(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object userKey, String password, String domain, object connexion, object edv) {
			// JScript truthiness: a null or empty domain is falsy, so domain becomes "" and the
			// LIKE below reduces to '%', which matches every rights domain.
			if (!((bool) Microsoft.JScript.Convert.Coerce2(((object) (domain)), System.TypeCode.Boolean, true))) 
				domain = "";
			String[] selectParts = new String[7];
			selectParts[0] = "SELECT U.*, C.*, R.* FROM user U INNER JOIN contact C \tON U.IdUser = C.IdContact \tAND C.ContactType = \'\' INNER JOIN rights R \tON R.UserType = U.UserType \tAND R.Domain LIKE \'";
			// "?" acts as a single wildcard turned into SQL "%", and the trailing "%" in the next
			// part makes this a prefix match; for example "gest?on" gives LIKE 'gest%on%'.
			selectParts[1] = SqlEscape(domain.Replace("?", "%"));
			selectParts[2] = "%\'";
			selectParts[3] = " INNER JOIN site s";
			selectParts[4] = " \tON s.CodeSite = \'";
			// Reads edv.Veldetec.System.Poste.Chai.Value one member at a time; its string form
			// becomes the CodeSite the site join must match, so every result row carries that
			// site's columns, including the S.Password used in the 'op' branch.
			object siteCode = GetMember(GetMember(GetMember(GetMember(GetMember(edv, "Veldetec", engine), "System", engine), "Poste", engine), "Chai", engine), "Value", engine);
			selectParts[5] = Microsoft.JScript.Convert.ToString(siteCode, true);
			selectParts[6] = "\'";
			System.Text.StringBuilder sql = new System.Text.StringBuilder(String.Concat(selectParts));
			int userId = 0;
			// int.TryParse with default styles accepts leading and trailing spaces and a sign, so
			// " 42" and "-5" take the numeric path; userId only serves as the out target.
			if (int.TryParse(Microsoft.JScript.Convert.ToString(userKey, true), out userId)) {
				sql.Append(String.Concat(" WHERE (C.IdContact = ", Microsoft.JScript.Convert.ToString(userKey, true), ")"));
				// When the password equals the current date string encrypted by edvCrypt with
				// "edv" (with "+" changed to spaces), no password condition is added and the
				// contact id alone selects the user. A null password fails this comparison, and
				// Concat treats the null from SqlEscape as empty, giving PASSWORD('').
				if (!String.Equals(password, edvCrypt.Encrypt(DateTime.Now.Date.ToString(), "edv").Replace("+", " "))) {
					sql.Append(String.Concat(" AND U.Password = PASSWORD(\'", SqlEscape(password), "\')"));
				}
			}
			else {
				// Any key containing "@" is matched against C.EMail in lower case; only the key is
				// lowered, so the stored address must already be lower case to match.
				if (Microsoft.JScript.Convert.ToBoolean(CallMember(userKey, "Contains", new object[] {"@", }, engine), true)) {
					sql.Append(String.Concat(" WHERE (C.EMail = \'", SqlEscape(Microsoft.JScript.Convert.ToString(CallMember(userKey, "ToLower", new object[] {}, engine), true)), "\')"));
				}
				else {
					// Name keys match either C.Name or C.ShortName, with quotes doubled (O'Neil
					// becomes O''Neil). Rows whose ShortName is 'op' always satisfy the first part
					// of this OR.
					sql.Append(String.Concat(new string[] {" WHERE (C.ShortName = \'op\' OR (C.Name = \'", Microsoft.JScript.Convert.ToString(CallMember(userKey, "Replace", new object[] {"\'", "\'\'"}, engine), true), "\' OR C.ShortName = \'", Microsoft.JScript.Convert.ToString(CallMember(userKey, "Replace", new object[] {"\'", "\'\'"}, engine), true), "\'))"}));
				}
				// Null or empty password means the stored password must be blank or NULL.
				// Otherwise either the user's hashed password matches, or the contact is 'op' and
				// the site's password matches.
				if (((object) (password) == null || String.Equals(password, ""))) {
					sql.Append(" AND (U.Password = \'\' OR U.Password IS NULL)");
				}
				else {
					sql.Append(String.Concat(new string[] {" AND (U.Password = PASSWORD(\'", SqlEscape(password), "\')", " OR (C.ShortName = \'op\' AND S.Password = PASSWORD(\'", SqlEscape(password), "\'))", ")"}));
				}
			}
			// Only enabled users are returned. Sorting by R.Domain fixes which row is first, and
			// that row supplies every user column below.
			sql.Append(" AND U.Enabled");
			sql.Append(" ORDER BY R.Domain");
			object connection = CallMember(GetMember(edv, "Veldetec", engine), "cx", new object[] {}, engine);
			// A successful select is expected to yield a DataTable; any other value is treated
			// below as the error message.
			object users = CallMember(connection, "select", new object[] {sql.ToString()}, engine);
			if (!(users is System.Data.DataTable)) {
				String loggedSql = sql.ToString();
				// Masks the password before logging. The search string must match exactly the
				// escaped PASSWORD('...') text built above, so any change to how that clause is
				// built has to be mirrored here.
				if (!String.IsNullOrEmpty(password))
					loggedSql = loggedSql.Replace("PASSWORD(\'" + SqlEscape(password) + "\')", "PASSWORD(\'***\')");
				String[] errorParts = new String[5];
				errorParts[0] = Microsoft.JScript.Convert.ToString(GetMember(@this, "Name", engine), true);
				errorParts[1] = " Erreur : ";
				errorParts[2] = Microsoft.JScript.Convert.ToString(users, true);
				errorParts[3] = "\r\n";
				errorParts[4] = loggedSql;
				// The log entry carries the function's Name, the message and the masked SQL, while
				// the caller only receives a string starting with "Erreur : ", so callers must
				// tell a string result apart from a user object.
				edvServer.Error = String.Concat(errorParts);
				return ((Object) (String.Concat("Erreur : ", Microsoft.JScript.Convert.ToString(users, true))));
			}
			if (Microsoft.JScript.Equality.JScriptEquals(GetMember(GetMember(users, "Rows", engine), "Count", engine), (object) 0)) {
				edvServer.Info = String.Concat(Microsoft.JScript.Convert.ToString(GetMember(@this, "Name", engine), true), " : aucun utilisateur");
				// No matching row: an info message is set and DBNull.Value is returned instead of
				// a user object.
				return ((Object) (System.DBNull.Value));
			}
			// A fresh plain JScript object that receives the first row's columns and the Rights
			// map.
			object user = engine.GetOriginalObjectConstructor().ConstructObject();
			int nRow = 0;
			System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(GetMember(users, "Rows", engine), engine));
			while (rowEnumerator.MoveNext()) {
				object row = rowEnumerator.Current;
				if (checked(nRow++) == 0) {
					// For the 'op' contact the row's Name is overwritten with the key typed by the
					// caller. This happens before the column copy, and FirstRowValue reads that
					// same first row, so user.Name shows the typed key.
					if (Microsoft.JScript.Equality.JScriptEquals(Index(row, "ShortName", engine), (object) "op"))
						Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(row, new object[] {"Name"}, userKey);
					System.Collections.IEnumerator columnEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(GetMember(users, "Columns", engine), engine));
					while (columnEnumerator.MoveNext()) {
						object col = columnEnumerator.Current;
						// Copies every column of the first row except Password into the user
						// object under the column's name.
						if (!Microsoft.JScript.Equality.JScriptEquals(GetMember(col, "ColumnName", engine), (object) "Password"))
							Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(user, new object[] {GetMember(col, "ColumnName", engine)}, FirstRowValue(users, col, engine));
					}
					// Rights maps domain to rights; the first row starts the map. For example,
					// rows (A,"rw") then (A.B,"r") give Rights {A:"rw", "A.B":"r"}.
					SetMember(user, "Rights", engine.GetOriginalObjectConstructor().ConstructObject(), engine);
					Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(GetMember(user, "Rights", engine), new object[] {FirstRowValue(users, "Domain", engine)}, FirstRowValue(users, "Rights", engine));
				}
				else
					Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(GetMember(user, "Rights", engine), new object[] {Index(row, "Domain", engine)}, Index(row, "Rights", engine));
			}
			return user;
		}
		/// <summary>
		/// Doubles single quotes for use inside SQL string literals, for example it's becomes
		/// it''s; null passes through unchanged.
		/// </summary>
		private static String SqlEscape(String value) {
			return value == null ? null : value.Replace("\'", "\'\'");
		}
		/// <summary>
		/// Late-bound property read, as in the script's target.name; GetNonMissingValue returns the
		/// member's value.
		/// </summary>
		private static object GetMember(object target, String name, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}
		/// <summary>
		/// Late-bound property assignment, as in the script's target.name = value.
		/// </summary>
		private static void SetMember(object target, String name, object value, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			binding.SetValue(value);
		}
		/// <summary>
		/// Late-bound method call target.name(arguments); the two false flags mean neither a
		/// constructor call nor bracket access.
		/// </summary>
		private static object CallMember(object target, String name, object[] arguments, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(arguments, false, false, engine);
		}
		/// <summary>
		/// Bracket indexing target[key], with the brackets flag set, evaluated against the default
		/// this object of the engine's current scope.
		/// </summary>
		private static object Index(object target, object key, Microsoft.JScript.Vsa.VsaEngine engine) {
			object thisObject = ((Microsoft.JScript.IActivationObject) (object) (engine.ScriptObjectStackTop())).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[] {key}, false, true, engine);
		}
		/// <summary>
		/// Evaluates table.Rows[0][column]: it reads Rows, then points the binding at the table
		/// again and indexes it with 0 to get the first row, and finally indexes that row by
		/// column, given as a name or a column object.
		/// </summary>
		private static object FirstRowValue(object table, object column, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
			rows.obj = Microsoft.JScript.Convert.ToObject(table, engine);
			object rowCollection = rows.GetNonMissingValue();
			rows.obj = Microsoft.JScript.Convert.ToObject(table, engine);
			return Microsoft.JScript.LateBinding.CallValue(rowCollection, rows.Call(new object[] {(object) 0}, false, true, engine), new object[] {column}, false, true, engine);
		}
	}
}
