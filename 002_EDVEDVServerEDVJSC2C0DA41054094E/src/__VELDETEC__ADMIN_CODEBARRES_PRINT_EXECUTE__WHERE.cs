/*
 * Holds, as static text, a script that lays barcode labels out as an HTML grid and then returns it
 * as a preview or renders it to a PDF, and ties each instance to the parent of a given variable.
 * The static constructor fills the shared source text and line value once for the type. Each
 * constructor stores the variable's parent in base.me and, unless that parent equals DBNull,
 * registers this object on it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	
	
	[global::System.Serializable()]
	public partial class __VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text, set once in the static constructor and shared by every instance because it
		/// is static.
		/// </summary>
		public static object _edvjsc_source;
		
		public const double _edvjsc_time = 1.8331867016653864E+21;
		
		public static int _edvjsc_line;
		
		static __VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE()
		{
			// In the script, cells before the start position are left blank. With 3 columns and a
			// start of row 2, col 2, nbEmpty is (2-1)*3+2-1 = 4. The four blank cells end at col 1
			// of row 2, so the first label lands at col 2. Each data row is printed nbEx times. A
			// full row emits a br and a full page emits a page-break paragraph. The last row is
			// padded with blanks. With preview set, the HTML is returned. Otherwise it becomes a
			// PDF in the web root's temp folder, and that file's relative path is echoed.
			_edvjsc_source = @"if(!arguments) return(""arguments manquants"");
var dt = edvTools.DataTableFromStringTry(arguments.data);

var format = (edvar("".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.JSO"").Value)();
var nomCave = edvar("".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT.NOM"").Value;
if(format.cave.year)
	nomCave += "" - "" + DateTime.Now.Year.ToString();
echo(edvar("".{VELDETEC}.ADMIN.CODEBARRES.PRINT.CSS"").Where(edvjs.Extend(arguments, {format: format})));
echo(""\r\n"");
function htmlText(value){
	return System.Net.WebUtility.HtmlEncode(System.Convert.ToString(value));
}
function addCell(dtRow){
echo(""<div row=\"""");
echo(row);
echo(""\"" col=\"""");
echo(col);
echo(""\"" class=\""etiquette\"">"");
if(dtRow != null){
	if(format.cave.visible){
echo(""<div class=\""cave\"">"");
echo(nomCave);
echo(""</div>\r\n\t"");
}
echo(""<div class=\""ligne1\"">"");
echo(dtRow[""Ligne2""] ? dtRow[""Ligne1""] ? htmlText(dtRow[""Ligne1""]) : ""&nbsp;"" : ""&nbsp;"");
echo(""</div>\r\n\t<div class=\""ligne2\"">"");
echo(dtRow[""Ligne2""] ? htmlText(dtRow[""Ligne2""]) : dtRow[""Ligne1""] ? htmlText(dtRow[""Ligne1""]) : ""&nbsp;"");
echo(""</div>\r\n\t"");
if(dtRow[""Code""]) {
echo(""<div class=\""code\"">*"");
echo(htmlText(dtRow[""Code""]));
echo(""*</div>\r\n\t\t"");
if(format.code[""double""]){
echo(""<div class=\""code double\"">*"");
echo(htmlText(dtRow[""Code""]));
echo(""*</div>\r\n\t\t"");
}
echo(""<div class=\""codeSub\"">*"");
echo(htmlText(dtRow[""Code""]));
echo(""*</div>\r\n\t"");
}
	if(format.ligne3.visible){
echo(""<div class=\""ligne3\"">"");
echo(htmlText(dtRow[""Ligne3""]));
echo(""</div>\r\n\t"");
}
}
echo(""</div>"");
}
echo(""\r\n<div class=\""pageEtiquette\"">"");
var row = 1;
var col = 0;
var nbEmpty = (int(arguments.start.row) - 1) * format.page.cols + int(arguments.start.col) - 1;
for(var i = 1; i <= nbEmpty; i++){
	if(++col > format.page.cols){
		col = 1;
		if(++row > format.page.rows){
echo(""<p style=\""page-break-before: always\"">&nbsp;</p>"");
row = 1;
		}
		else {
echo(""<br/>"");
}
	}
	addCell(null);
}
if(nbEmpty <= 0){
col = int(arguments.start.col) - 1;
row = int(arguments.start.row);
}
var dtRowIndex : int = 0;
for(var dtRow in dt.Rows) {
	for(var nEx : int = 0; nEx < arguments.nbEx; nEx++) {
		if(++col > format.page.cols){
			col = 1;
			if(++row > format.page.rows){
echo(""<p style=\""page-break-before: always\"">&nbsp;</p>"");
row = 1;
			}
			else {
echo(""<br/>"");
}
		}
		addCell(dtRow);
	}
	dtRowIndex++;
}

for(i = col; i < format.page.cols; i++){
	addCell(null);
}
echo(""</div>"");
var pageSetup = new EDV.edvPrint.PageSetupParams(edvcode("".{VELDETEC}.ADMIN.CODEBARRES.PRINT.PAGESETUP""));
var dir = edvSender["".{SYS}.Web.RootPath""].Value;
var pdfFile = dir + ""\\temp\\""
	+ edvTools.NameWithoutDomClient(edvSender.Name).Substring(1)
	+ ""."" + edvClient.ClientID + "".pdf"";

if(arguments.preview)
	return(edvar("".{VELDETEC}.ADMIN.CODEBARRES.PRINT"").Where({
		""inner"" : _echocode.ToString()
		, ""preview"" : arguments.preview
	}, edvClient));

try {
	edvPrint.HtmlToPdf(edvar("".{VELDETEC}.ADMIN.CODEBARRES.PRINT"").Where({ ""inner"" : _echocode.ToString() }, edvClient)
		, pdfFile, pageSetup);
	_echocode = null;
	if(!File.Exists(pdfFile))
		echo(edvServer.Error = edvar("".{VELDETEC}.ADMIN.CODEBARRES.PRINT.EXECUTE"").Name + "" : "" + pdfFile + "" n'a pas été créé !"");
	else
		echo(pdfFile.Substring(dir.Length + 1).Replace(""\\"", ""/""));
}
catch(ex){
	_echocode = null;
	echo(edvServer.Error = ""edvStat.pdf : Erreur "" + ex
		+ ""\r\n"" + edvSender.Name
		+ ""\r\n"" + edvjs.json(arguments)
	);
}
echo(""\r\n"");";
			_edvjsc_line = 47979;
		}
		
		private void jph() {
		}
		
		public __VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE(global::EDV.EDVServer.Variable v, global::EDV.EDVServer.Client edvClient)
		{
			this.jph();
			// Sets base.me to the variable's parent and keeps a copy for the check below. The cast
			// throws if the parent is not a Variable.
			object parent = (base.me = (global::EDV.EDVServer.Variable)v.Parent);
			// Uses JScript equality against DBNull. On a match, construction stops before
			// jscObject is set, though me is already assigned.
			if (global::Microsoft.JScript.Equality.JScriptEquals(parent, global::System.DBNull.Value))
			{
				return;
			}
			// Links the parent back to this instance, so me and me.jscObject refer to each other.
			base.me.jscObject = this;
		}
	}
}
