/*
 * Builds a DataTable from an import file held in a server variable, when the READCONTENT variable
 * is changing or its ONCHANGED handler is scripting. ValueFromScript reads the content and splits
 * it into lines on carriage returns. It makes one column for each entry of the LONGCHPS format
 * list that is not "Champ Nul". It then fills one row per non-blank line, cutting the line by
 * fixed widths when the FORMAT separator is empty and splitting it on the separator otherwise, and
 * stores the table in the DATATABLE variable. All script state lives in a JScript stack frame
 * pushed on entry and popped in finally; the nested helpers such as edvar read the client and
 * script data from slots 0 and 2 of the frame just below their own.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
using System;
[Serializable]
public class __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_SRCEFILE_READCONTENT_ONCHANGED:EDV.EDVServer.EDVJSC.JSCVariable
{
    /// <summary>
    /// Holds the script text; it is set once in the static constructor.
    /// </summary>
    public  static System.Object _edvjsc_source;
    public  const  System.Double _edvjsc_time =  1.8331867016655413e+21;
    public  static System.Int32 _edvjsc_line;

    /// <summary>
    /// Each Slot constant indexes the locals array of the frame pushed in ValueFromScript and must
    /// equal the position given to the matching JSLocalField there, for example SlotContent 14 is
    /// "lsContent" and SlotReturnValue 31 is "return value". Slots 0 to 13 hold the host arguments,
    /// helper functions, session and arguments. Changing one list without the other makes the reads
    /// and writes below hit the wrong variable.
    /// </summary>
    private const int SlotContent = 14;
    private const int SlotLines = 15;
    private const int SlotSepField = 16;
    private const int SlotSizedFields = 17;
    private const int SlotDataTable = 18;
    private const int SlotFields = 19;
    private const int SlotSizes = 20;
    private const int SlotFormatFields = 21;
    private const int SlotField = 22;
    private const int SlotSplit = 23;
    private const int SlotLine = 24;
    private const int SlotLineText = 25;
    private const int SlotNewRow = 26;
    private const int SlotPos = 27;
    private const int SlotRowField = 28;
    private const int SlotValues = 29;
    private const int SlotLength = 30;
    private const int SlotReturnValue = 31;

    /// <summary>
    /// Runs once for the type before first use and sets the script text and line fields.
    /// </summary>
    static __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_SRCEFILE_READCONTENT_ONCHANGED()
    {
        _edvjsc_source = "if((edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.READCONTENT\").Changing || edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.READCONTENT.ONCHANGED\").Scripting) && (edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.CONTENT\").Value).length > 0){\r\n\tvar lsContent = edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.CONTENT\").Value;\r\n\tvar lLines = lsContent.Split(\"\\r\");\r\n\tif (lLines.length >0){\r\n\t\tedvServer.Info = lLines.length + \" ligne(s) à importer\";\r\n\r\n\t\tvar lSepField = edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.FORMAT\").Value;\r\n\t\tvar lSizedFields = lSepField == \"\";\r\n\r\n\t\tvar lDataTable = new DataTable(\"Importation\");\r\n\r\n\t\tvar lFields = [];\r\n\t\tvar lSizes = [];\r\n\t\t\r\n\t\tvar lFormatFields = (edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.LONGCHPS\").Value).ToString().Split(\"\\r\");\r\n\r\n\t\tfor(var lnField = 0; lnField < lFormatFields.length; lnField++){\r\n\t\t\tvar lSplit = lFormatFields[lnField].Split(\"\\t\");\r\n\t\t\tlFields.push(lSplit[0].Trim());\r\n\t\t\tif (lSplit[0]!=\"Champ Nul\")\r\n\t\t\t\tlDataTable.Columns.Add(lSplit[0].Trim());\r\n\t\t\tif (lSizedFields)\r\n\t\t\t\tlSizes.push((int)(lSplit[1].Trim()));\r\n\t\t}\r\n\r\n\t\t\r\n\t\tfor(var lnLine = 0; lnLine < lLines.length; lnLine++){\r\n\t\t\tvar lsLine = lLines[lnLine];\r\n\t\t\tif (lsLine.Trim() != \"\"){\r\n\t\t\t\tvar lNewRow = lDataTable.NewRow();\r\n\t\t\t\tif (lSizedFields)\t{\r\n\t\t\t\t\tvar lnPos = lsLine.charAt(0) == \"\\n\" ? 1 : 0 ;\r\n\t\t\t\t\tvar lnRowField=0;\r\n\t\t\t\t\tfor(var lnField = 0; lnField < lFields.length; lnField++){\r\n\t\t\t\t\t\tif (lFields[lnField] != \"Champ Nul\"){\r\n\t\t\t\t\t\t\tif (lnPos+lSizes[lnField] > lsLine.length)\r\n\t\t\t\t\t\t\t\tlNewRow[lnRowField] = lsLine.Substring(lnPos).Trim();\r\n\t\t\t\t\t\t\telse\tlNewRow[lnRowField] = lsLine.Substring(lnPos, lSizes[lnField]).Trim();\r\n\t\t\t\t\t\t\tlnRowField++;\r\n\t\t\t\t\t\t}\r\n\t\t\t\t\t\tlnPos += lSizes[lnField];\r\n\t\t\t\t\t\tif (lnPos > lsLine.length) break;\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t\telse {\r\n\t\t\t\t\tvar lValues = lsLine.Split(lSepField);\r\n\t\t\t\t\tvar lLength = System.Math.Min(int(lFields.length), int(lValues.Length));\r\n\t\t\t\t\tvar lnRowField=0;\r\n\t\t\t\t\tfor(var lnField = 0; lnField < lLength; lnField++)\r\n\t\t\t\t\t\tif (lFields[lnField] != \"Champ Nul\"){\r\n\t\t\t\t\t\t\tlNewRow[lnRowField] = lValues[lnField].Trim();\r\n\t\t\t\t\t\t\tlnRowField++;\r\n\t\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t\tlDataTable.Rows.Add(lNewRow);\r\n\t\t\t}\r\n\t\t}\r\n\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.DATATABLE\").Value = lDataTable;\r\n\t}\r\n\telse\r\n\t\tedvServer.Info = \"Aucune ligne à importer\";\r\n\r\n}\r\n";
        _edvjsc_line = 47399;
    }
    /// <summary>
    /// Stores v in the inherited me field and, unless v compares equal to DBNull.Value under
    /// JScript equality, points v's jscObject back at this instance so the variable and its handler
    /// are linked.
    /// </summary>
    public __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_SRCEFILE_READCONTENT_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
        if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) 
            return;
        me.jscObject = this;
    }
    /// <summary>
    /// Runs the import handler: pushes a 32-slot JScript stack frame, creates the helper functions,
    /// seeds every slot, then parses. Script variables are kept in that frame's locals rather than
    /// in C# locals, so the nested helpers and debug evaluation can reach them through the frame.
    /// The finally block pops the frame even when parsing throws, which keeps the engine's scope
    /// stack balanced for the caller.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
        // The engine comes from the INeedEngine interface this instance implements; every
        // late-bound call below uses this same engine.
        Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
        // The order of this JSLocalField list fixes the slot numbers: the helpers depend on
        // edvClient at 0 and edvJSData at 2, and the Slot constants depend on 14 to 31.
        Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("lsContent", typeof(System.Object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("lLines", typeof(System.Object).TypeHandle, 15), new Microsoft.JScript.JSLocalField("lSepField", typeof(System.Object).TypeHandle, 16), 
        new Microsoft.JScript.JSLocalField("lSizedFields", typeof(System.Boolean).TypeHandle, 17), new Microsoft.JScript.JSLocalField("lDataTable", typeof(System.Data.DataTable).TypeHandle, 18), new Microsoft.JScript.JSLocalField("lFields", typeof(Microsoft.JScript.ArrayObject).TypeHandle, 19), new Microsoft.JScript.JSLocalField("lSizes", typeof(Microsoft.JScript.ArrayObject).TypeHandle, 20), new Microsoft.JScript.JSLocalField("lFormatFields", typeof(System.Object).TypeHandle, 21), new Microsoft.JScript.JSLocalField("lnField", typeof(System.Double).TypeHandle, 22), new Microsoft.JScript.JSLocalField("lSplit", typeof(System.Object).TypeHandle, 23), new Microsoft.JScript.JSLocalField("lnLine", typeof(System.Double).TypeHandle, 24), new Microsoft.JScript.JSLocalField("lsLine", typeof(System.Object).TypeHandle, 25), new Microsoft.JScript.JSLocalField("lNewRow", typeof(System.Data.DataRow).TypeHandle, 26), new Microsoft.JScript.JSLocalField("lnPos", typeof(System.Object).TypeHandle, 27), 
        new Microsoft.JScript.JSLocalField("lnRowField", typeof(System.Double).TypeHandle, 28), new Microsoft.JScript.JSLocalField("lValues", typeof(System.Object).TypeHandle, 29), new Microsoft.JScript.JSLocalField("lLength", typeof(System.Double).TypeHandle, 30), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 31)}, engine);
        // Assigned only from SlotReturnValue after the work finishes.
        System.Object returnValue = null;
        try
        {
            // Each JScriptFunctionDeclaration binds the static method of the same name below as a
            // ScriptFunction, with its parameter names and the fields it takes from this frame.
            // edvcodelinked reads the value of the variable named pvarlink, appends psubvar and
            // runs edvServer.edvcode on the combined text.
            Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_SRCEFILE_READCONTENT_ONCHANGED).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            // edvar is the lookup used throughout the parsing below; it is always called there
            // with a name only, so the lookup goes through edvServer.edvar with the current client
            // and script data.
            Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_SRCEFILE_READCONTENT_ONCHANGED).TypeHandle, "edvar", "edvar", new System.String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_SRCEFILE_READCONTENT_ONCHANGED).TypeHandle, "edvarlinked", "edvarlinked", new System.String[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_SRCEFILE_READCONTENT_ONCHANGED).TypeHandle, "edvarvalue", "edvarvalue", new System.String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_SRCEFILE_READCONTENT_ONCHANGED).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_SRCEFILE_READCONTENT_ONCHANGED).TypeHandle, "edvarname", "edvarname", new System.String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_SRCEFILE_READCONTENT_ONCHANGED).TypeHandle, "edvnew", "edvnew", new System.String[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_SRCEFILE_READCONTENT_ONCHANGED).TypeHandle, "edvcode", "edvcode", new System.String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
            // edvDebugPause is declared with its own stack frame (the true flag) because it
            // evaluates text that needs locals eval can read and change.
            Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_SRCEFILE_READCONTENT_ONCHANGED).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:629", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

            // The frame pushed above is now the top scope, so its localVars array is where the
            // slots are filled; the helpers later reach this same array as their parent frame.
            System.Object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = edvcodelinked;
            locals[4] = edvar;
            locals[5] = edvarlinked;
            locals[6] = edvarvalue;
            locals[7] = edvarvalueserialized;
            locals[8] = edvarname;
            locals[9] = edvnew;
            locals[10] = edvcode;
            locals[11] = edvDebugPause;
            // session and arguments fall back to null when the client or script data compares
            // equal to DBNull.Value under JScript equality.
            locals[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
            locals[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
            // Script variables start as null, false or 0.0 to match the declared types of their
            // JSLocalFields: Boolean for SlotSizedFields and Double for the counters.
            locals[SlotContent] = null;
            locals[SlotLines] = null;
            locals[SlotSepField] = null;
            locals[SlotSizedFields] = false;
            locals[SlotDataTable] = null;
            locals[SlotFields] = null;
            locals[SlotSizes] = null;
            locals[SlotFormatFields] = null;
            locals[SlotField] = 0.0;
            locals[SlotSplit] = null;
            locals[SlotLine] = 0.0;
            locals[SlotLineText] = null;
            locals[SlotNewRow] = null;
            locals[SlotPos] = null;
            locals[SlotRowField] = 0.0;
            locals[SlotValues] = null;
            locals[SlotLength] = 0.0;
            locals[SlotReturnValue] = null;

            // Each flag is read by name through late-bound GetMember and converted with JScript
            // truthiness; when neither is set, nothing below runs and Info is left alone.
            if (Microsoft.JScript.Convert.ToBoolean(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.READCONTENT"), "Changing"), true)
                || Microsoft.JScript.Convert.ToBoolean(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.READCONTENT.ONCHANGED"), "Scripting"), true))
            {
                // Content whose length is not greater than 0 leaves both the table variable and
                // Info untouched.
                System.Object sourceContent = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.CONTENT"), "Value");
                if (Relational_GT(GetMember(engine, sourceContent, "length"), 0))
                {
                    // The content is split on "\r" only, so with CRLF text every line after the
                    // first keeps a leading "\n", which the fixed-width branch skips. A trailing
                    // CRLF produces a last element "\n", which the blank-line test drops.
                    locals[SlotContent] = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.CONTENT"), "Value");
                    locals[SlotLines] = CallMember(engine, locals[SlotContent], "Split", "\r");
                    if (Relational_GT(GetMember(engine, locals[SlotLines], "length"), 0))
                    {
                        // The count is taken before blank lines are filtered, so "a\r\n\r\nb"
                        // splits into three elements and reports 3 although only two rows are
                        // added.
                        EDV.EDVServer.edvServer.Info = string.Concat(Microsoft.JScript.Convert.ToString(GetMember(engine, locals[SlotLines], "length"), true), " ligne(s) à importer");

                        // FORMAT holds the field separator; an empty value switches to fixed-width
                        // mode, where each field's width comes from the LONGCHPS list.
                        locals[SlotSepField] = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.FORMAT"), "Value");
                        locals[SlotSizedFields] = Equality(locals[SlotSepField], "");

                        // A new table is built on every run and assigned at the end, so each run
                        // replaces the previous import rather than adding to it.
                        locals[SlotDataTable] = new System.Data.DataTable("Importation");

                        // lFields keeps every format entry in order, including "Champ Nul" ones,
                        // and lSizes keeps the widths at the same indexes; the row loops index
                        // both arrays with the same counter, so they must stay aligned.
                        locals[SlotFields] = Microsoft.JScript.Globals.ConstructArrayLiteral(new System.Object[0]);
                        locals[SlotSizes] = Microsoft.JScript.Globals.ConstructArrayLiteral(new System.Object[0]);

                        // LONGCHPS is a list of lines, each holding a field name followed by a tab
                        // and, in fixed-width mode, a width; it is turned to text and split on
                        // "\r" like the content.
                        System.Object formatValue = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.LONGCHPS"), "Value");
                        System.Object formatText;
                        if (formatValue != null)
                            formatText = formatValue.ToString();
                        else
                            formatText = CallMember(engine, formatValue, "ToString");
                        locals[SlotFormatFields] = CallMember(engine, formatText, "Split", "\r");

                        // The counter lives in SlotField as a double and is compared with the
                        // array length under JScript relational rules on every pass.
                        for (locals[SlotField] = 0.0; Relational_LT(locals[SlotField], GetMember(engine, locals[SlotFormatFields], "length")); locals[SlotField] = Microsoft.JScript.Convert.ToNumber(locals[SlotField]) + 1)
                        {
                            // Index 0 of the tab split is the field name and index 1 the width.
                            locals[SlotSplit] = CallMember(engine, Index(engine, locals[SlotFormatFields], locals[SlotField]), "Split", "\t");

                            Microsoft.JScript.ArrayObject fields = AsArray(locals[SlotFields], engine);
                            System.Object pushField = GetMember(engine, fields, "push");
                            System.Object fieldName = CallMember(engine, Index(engine, locals[SlotSplit], 0), "Trim");
                            // Every name is pushed, "Champ Nul" included, so positions in lFields
                            // line up with field positions in each data line.
                            Microsoft.JScript.LateBinding.CallValue(fields, pushField, new System.Object[]{fieldName}, false, false, engine);

                            // Only named fields become table columns, so the table can have fewer
                            // columns than lFields has entries; that is why the row loops keep a
                            // separate column counter. Columns.Add throws when two entries share a
                            // name.
                            if (!Equality(Index(engine, locals[SlotSplit], 0), "Champ Nul"))
                            {
                                System.Data.DataColumnCollection columns = ((System.Data.DataTable)locals[SlotDataTable]).Columns;
                                System.String columnName = Microsoft.JScript.Convert.ToString(CallMember(engine, Index(engine, locals[SlotSplit], 0), "Trim"), true);
                                columns.Add(columnName);
                            }
                            // Widths are parsed only in fixed-width mode, so in delimited mode
                            // lSizes stays empty and is never read.
                            if (Microsoft.JScript.Convert.ToBoolean(locals[SlotSizedFields], false))
                            {
                                Microsoft.JScript.ArrayObject sizes = AsArray(locals[SlotSizes], engine);
                                System.Object pushSize = GetMember(engine, sizes, "push");
                                // ToInt32 makes the width a number, which matters for the JScript
                                // Plus below: two numbers are added, whereas a string operand
                                // would be concatenated.
                                System.Object size = Microsoft.JScript.Convert.ToInt32(CallMember(engine, Index(engine, locals[SlotSplit], 1), "Trim"));
                                Microsoft.JScript.LateBinding.CallValue(sizes, pushSize, new System.Object[]{size}, false, false, engine);
                            }
                        }

                        // Each line is handled on its own; a line whose trimmed text is empty,
                        // such as a lone "\n", produces no row.
                        for (locals[SlotLine] = 0.0; Relational_LT(locals[SlotLine], GetMember(engine, locals[SlotLines], "length")); locals[SlotLine] = Microsoft.JScript.Convert.ToNumber(locals[SlotLine]) + 1)
                        {
                            locals[SlotLineText] = Index(engine, locals[SlotLines], locals[SlotLine]);
                            if (!Equality(CallMember(engine, locals[SlotLineText], "Trim"), ""))
                            {
                                // NewRow gives a row with the table's columns; any column this
                                // line does not reach keeps its default value.
                                locals[SlotNewRow] = ((System.Data.DataTable)locals[SlotDataTable]).NewRow();
                                if (Microsoft.JScript.Convert.ToBoolean(locals[SlotSizedFields], false))
                                {
                                    // Starting at 1 skips the "\n" left by the "\r" split, so
                                    // widths count from the first real character.
                                    locals[SlotPos] = Equality(CallMember(engine, locals[SlotLineText], "charAt", 0), "\n") ? 1 : 0;
                                    locals[SlotRowField] = 0.0;
                                    // Walks every format entry, and the position advances by each
                                    // entry's width, so "Champ Nul" entries use up characters
                                    // without producing a value. Example: widths [3,5] on
                                    // "\nABCDEFGH" start at 1, take "ABC" from 1 to 4, then
                                    // "DEFGH" from 4 to 9, ending at position 9, which is not past
                                    // the length 9.
                                    for (locals[SlotField] = 0.0; Relational_LT(locals[SlotField], AsArray(locals[SlotFields], engine).length); locals[SlotField] = Microsoft.JScript.Convert.ToNumber(locals[SlotField]) + 1)
                                    {
                                        if (!Equality(AsArray(locals[SlotFields], engine)[Microsoft.JScript.Convert.ToNumber(locals[SlotField])], "Champ Nul"))
                                        {
                                            // end is where this field would stop; when it passes
                                            // the line length the field takes the rest of the line
                                            // instead, so a short last field is kept rather than
                                            // making Substring throw.
                                            System.Object end = new Microsoft.JScript.Plus().EvaluatePlus(locals[SlotPos], AsArray(locals[SlotSizes], engine)[Microsoft.JScript.Convert.ToNumber(locals[SlotField])]);
                                            System.Data.DataRow row = (System.Data.DataRow)locals[SlotNewRow];
                                            // CheckIfDoubleIsInteger and the checked cast turn the
                                            // double counter into an int column index, throwing if
                                            // it were fractional or outside the Int32 range.
                                            int column = checked((int)Microsoft.JScript.Convert.CheckIfDoubleIsInteger(Microsoft.JScript.Convert.ToNumber(locals[SlotRowField])));
                                            // Example: widths [3,5] on "AB": end 3 exceeds length
                                            // 2, so the first column gets "AB"; the position
                                            // becomes 3, the break below fires, and the second
                                            // column keeps its default.
                                            if (Relational_GT(end, GetMember(engine, locals[SlotLineText], "length")))
                                            {
                                                System.Object part = CallMember(engine, locals[SlotLineText], "Substring", locals[SlotPos]);
                                                row[column] = CallMember(engine, part, "Trim");
                                            }
                                            else
                                            {
                                                // Position and width are both read as numbers for
                                                // the two-argument Substring, which takes exactly
                                                // one field's width.
                                                System.Object pos = locals[SlotPos];
                                                System.Object size = AsArray(locals[SlotSizes], engine)[Microsoft.JScript.Convert.ToNumber(locals[SlotField])];
                                                System.Object part = CallMember(engine, locals[SlotLineText], "Substring", pos, size);
                                                row[column] = CallMember(engine, part, "Trim");
                                            }
                                            locals[SlotRowField] = Microsoft.JScript.Convert.ToNumber(locals[SlotRowField]) + 1;
                                        }
                                        // The position advances even for "Champ Nul" entries, so a
                                        // placeholder's width shifts every later field.
                                        locals[SlotPos] = new Microsoft.JScript.Plus().EvaluatePlus(locals[SlotPos], AsArray(locals[SlotSizes], engine)[Microsoft.JScript.Convert.ToNumber(locals[SlotField])]);
                                        // The test is strictly greater-than: when the position
                                        // equals the line length the loop goes on, and the next
                                        // named field gets an empty string from Substring at the
                                        // end.
                                        if (Relational_GT(locals[SlotPos], GetMember(engine, locals[SlotLineText], "length")))
                                            break;
                                    }
                                }
                                else
                                {
                                    // The separator is passed to Split as read from FORMAT, and
                                    // only the first min(field count, value count) values are
                                    // read. Example: fields [A, "Champ Nul", B] and line "1;x;2;3"
                                    // with ";" give a length of 3, so A gets "1", "x" is skipped,
                                    // B gets "2" and "3" is ignored. A line with fewer values
                                    // leaves its later columns at their default.
                                    locals[SlotValues] = CallMember(engine, locals[SlotLineText], "Split", locals[SlotSepField]);
                                    // Both counts are converted to Int32 before Math.Min, and the
                                    // result is kept as a double to match the declared type of
                                    // SlotLength.
                                    int fieldCount = Microsoft.JScript.Convert.ToInt32(AsArray(locals[SlotFields], engine).length);
                                    int valueCount = Microsoft.JScript.Convert.ToInt32(GetMember(engine, locals[SlotValues], "Length"));
                                    double length = System.Math.Min(fieldCount, valueCount);
                                    locals[SlotLength] = length;
                                    locals[SlotRowField] = 0.0;
                                    // This bound uses a plain double comparison rather than the
                                    // JScript relational helper, since both sides are already
                                    // numbers.
                                    for (locals[SlotField] = 0.0; Microsoft.JScript.Convert.ToNumber(locals[SlotField]) < Microsoft.JScript.Convert.ToNumber(locals[SlotLength]); locals[SlotField] = Microsoft.JScript.Convert.ToNumber(locals[SlotField]) + 1)
                                    {
                                        if (!Equality(AsArray(locals[SlotFields], engine)[Microsoft.JScript.Convert.ToNumber(locals[SlotField])], "Champ Nul"))
                                        {
                                            System.Data.DataRow row = (System.Data.DataRow)locals[SlotNewRow];
                                            int column = checked((int)Microsoft.JScript.Convert.CheckIfDoubleIsInteger(Microsoft.JScript.Convert.ToNumber(locals[SlotRowField])));
                                            // Each value is trimmed before it is stored, so spaces
                                            // around separators do not reach the table.
                                            row[column] = CallMember(engine, Index(engine, locals[SlotValues], locals[SlotField]), "Trim");
                                            locals[SlotRowField] = Microsoft.JScript.Convert.ToNumber(locals[SlotRowField]) + 1;
                                        }
                                    }
                                }
                                ((System.Data.DataTable)locals[SlotDataTable]).Rows.Add((System.Data.DataRow)locals[SlotNewRow]);
                            }
                        }
                        // The finished table is written to the DATATABLE variable's Value through
                        // a late-bound setter; this happens only when the content had a positive
                        // length.
                        Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                        valueBinding.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.DATATABLE"), engine);
                        valueBinding.SetValue(locals[SlotDataTable]);
                    }
                    else
                        EDV.EDVServer.edvServer.Info = "Aucune ligne à importer";
                }
            }
            // Nothing here writes SlotReturnValue, so it still holds the null it was seeded with.
            returnValue = locals[SlotReturnValue];
        }
        finally {
            ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
        }
        return returnValue;
    }
    /// <summary>
    /// Reads the client and script data from slots 0 and 2 of the calling frame, uses the text of
    /// the variable pvarlink's value as a prefix, appends psubvar and runs edvServer.edvcode on it;
    /// for example a value ".A" with psubvar ".B" runs ".A.B". It then fetches the parent frame
    /// again and writes both values back before returning, a pattern every helper below follows.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
    {
        System.Object[] outer = ParentLocals(v);
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        System.Object linked = CallMember(v, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString");
        System.Object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linked, true), psubvar), edvClient, edvJSData);
        outer = ParentLocals(v);
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return result;
    }
    /// <summary>
    /// Returns edvSender[varName] when a sender is given, and otherwise asks edvServer.edvar with
    /// the client and script data from the calling frame; the parsing code above only takes the
    /// second path.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
    {
        System.Object[] outer = ParentLocals(v);
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        EDV.EDVInterfaces.IVariable result;
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            result = edvSender[varName];
        else
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        outer = ParentLocals(v);
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return result;
    }
    /// <summary>
    /// Follows one level of indirection: the value of varLinkName, turned to text, names the
    /// variable that is returned; for example a value ".X.Y" returns the variable ".X.Y".
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
    {
        System.Object[] outer = ParentLocals(v);
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        System.Object linked = CallMember(v, EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString");
        EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linked, true), edvClient, edvJSData);
        outer = ParentLocals(v);
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return result;
    }
    /// <summary>
    /// Returns the Value of the named variable, looked up with the client and script data from the
    /// calling frame.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
    {
        System.Object[] outer = ParentLocals(v);
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        System.Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        outer = ParentLocals(v);
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return result;
    }
    /// <summary>
    /// Returns the named variable's ValueSerialized, except when its runtime type is an array, in
    /// which case DBNull.Value is returned instead.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
    {
        System.Object[] outer = ParentLocals(v);
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        System.Object type = CallMember(v, value, "GetType");
        System.Object result;
        if (Microsoft.JScript.Convert.ToBoolean(GetMember(v, type, "IsArray"), true))
            result = System.DBNull.Value;
        else
            result = value;
        outer = ParentLocals(v);
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return result;
    }
    /// <summary>
    /// Returns the Name of the variable, chosen through edvSender or edvServer.edvar the same way
    /// edvar chooses.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.String edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
    {
        System.Object[] outer = ParentLocals(v);
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        System.String result;
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            result = edvSender[varName].Name;
        else
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        outer = ParentLocals(v);
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return result;
    }
    /// <summary>
    /// Builds a variable with Variable.FromModel and, when newName is given, has the client clone
    /// it under that name. Only the client is read from the calling frame, so only slot 0 is
    /// written back.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
    {
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[0];
        EDV.EDVInterfaces.IVariable result;
        if (newName == null)
            result = EDV.EDVServer.Variable.FromModel(source);
        else
            result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        ParentLocals(v)[0] = edvClient;
        return result;
    }
    /// <summary>
    /// Runs edvServer.edvcode on pvar; a non-null args builds a new EDVJSData for that call only,
    /// while the caller's own script data is written back into slot 2 unchanged.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
    {
        System.Object[] outer = ParentLocals(v);
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        System.Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        outer = ParentLocals(v);
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return result;
    }
    /// <summary>
    /// Hands control to EDVDebug.Pause with the debug id (0 when the script data compares equal to
    /// DBNull), the line, the current values and a this object, and loops while Pause returns text.
    /// Each text is evaluated by JScript eval in this function's frame, and its result, or "Error :
    /// " plus the exception text, goes to the next Pause call. The function returns once Pause
    /// gives null.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
    {
        System.Object exceptionValue = null, returnValue = null;
        System.String toEval;
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
        // thisObject falls back to the function's own @this when it is null or DBNull.
        while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
        {
            try
            {
                // Before eval, the function's variables are copied into its own frame and into
                // slot 2 of the parent, so evaluated text can read and change them; afterwards
                // they are read back, which lets an evaluation change line, thisObject or the
                // script data.
                ParentLocals(v)[2] = edvJSData;
                System.Object[] local = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                local[0] = line;
                local[1] = localValues;
                local[2] = thisObject;
                local[3] = toEval;
                local[4] = exceptionValue;
                local[5] = returnValue;
                local[6] = edvJSData;
                System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
                local = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                line = (System.Int32)Microsoft.JScript.Convert.Coerce2(local[0], System.TypeCode.Int32, false);
                localValues = local[1];
                thisObject = local[2];
                toEval = Microsoft.JScript.Convert.ToString(local[3], true);
                exceptionValue = local[4];
                returnValue = local[5];
                edvJSData = (EDV.EDVServer.EDVJSData)local[6];
                // The evaluation result replaces whatever local[1] held, so it is what Pause
                // receives on the next pass.
                localValues = evaluated;
            }
            catch (System.Exception msg)
            {
                // The exception is turned into a JScript value so its text can be joined into the
                // message shown at the next pause.
                exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, v);
                localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
            }
        }
        // After the loop the final values are stored back into both frames in the same layout used
        // before each evaluation.
        ParentLocals(v)[2] = edvJSData;
        System.Object[] frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
        frame[0] = line;
        frame[1] = localValues;
        frame[2] = thisObject;
        frame[3] = toEval;
        frame[4] = exceptionValue;
        frame[5] = returnValue;
        frame[6] = edvJSData;
    }
    /// <summary>
    /// Returns the locals of the scope just below the top of the engine's scope stack; the cast
    /// throws InvalidCastException when that scope is not a StackFrame, so the helpers must be
    /// called while ValueFromScript's frame is that scope.
    /// </summary>
    static System.Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
    {
        return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
    }
    /// <summary>
    /// Calls a function value as a plain JScript call, using the top scope's default this object.
    /// </summary>
    static System.Object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, System.Object function, params System.Object[] args)
    {
        System.Object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        return Microsoft.JScript.LateBinding.CallValue(thisObject, function, args, false, false, engine);
    }
    /// <summary>
    /// Passes the brackets flag to CallValue, which makes it an index lookup target[index] rather
    /// than a call; for example Index(engine, lSplit, 0) gives the name part of a format entry.
    /// </summary>
    static System.Object Index(Microsoft.JScript.Vsa.VsaEngine engine, System.Object target, System.Object index)
    {
        System.Object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new System.Object[]{index}, false, true, engine);
    }
    /// <summary>
    /// Reads a named property through late binding after converting the target to a JScript object.
    /// </summary>
    static System.Object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, System.Object target, System.String name)
    {
        Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
        binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
        return binding.GetNonMissingValue();
    }
    /// <summary>
    /// Calls a named method on the target through late binding after the same conversion, so
    /// methods such as Split, Trim and Substring are picked at run time.
    /// </summary>
    static System.Object CallMember(Microsoft.JScript.Vsa.VsaEngine engine, System.Object target, System.String name, params System.Object[] args)
    {
        Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
        binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
        return binding.Call(args, false, false, engine);
    }
    /// <summary>
    /// Casts after conversion, so a value that is not a JScript array throws InvalidCastException;
    /// only lFields and lSizes are passed here.
    /// </summary>
    static Microsoft.JScript.ArrayObject AsArray(System.Object value, Microsoft.JScript.Vsa.VsaEngine engine)
    {
        return (Microsoft.JScript.ArrayObject)Microsoft.JScript.Convert.ToObject2(value, engine);
    }
    /// <summary>
    /// Uses JScript loose equality, so for example a number and a numeric string can compare equal.
    /// </summary>
    static System.Boolean Equality(System.Object x, System.Object y)
    {
        return Microsoft.JScript.Equality.JScriptEquals(x, y);
    }
    /// <summary>
    /// EvaluateRelational returns a negative, zero or positive number, and "less than" holds only
    /// for a negative result.
    /// </summary>
    static System.Boolean Relational_LT(System.Object a, System.Object b)
    {
        return new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan).EvaluateRelational(a, b) < 0;
    }
    /// <summary>
    /// Holds only for a positive result, so equal values give false; this is why a position equal
    /// to the line length does not stop the fixed-width loop.
    /// </summary>
    static System.Boolean Relational_GT(System.Object a, System.Object b)
    {
        return new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThan).EvaluateRelational(a, b) > 0;
    }
}
}
