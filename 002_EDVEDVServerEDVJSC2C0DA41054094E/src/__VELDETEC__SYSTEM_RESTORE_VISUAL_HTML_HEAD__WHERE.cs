/*
 * Builds the HTML head fragment for a page. It always emits script tags for jQuery, jQuery UI and
 * the edvHtml script, then adds optional tags chosen by flags on the caller's arguments object,
 * and Where returns all of it as one string. Where pushes a JScript stack frame with 22 slots and
 * keeps a C# array holding the same slots. It copies that array into the frame before each script
 * call and reads it back afterwards. The static helpers run as nested functions that read the
 * client, JS data and echo function from their parent frame's slots and write them back before
 * returning. Text reaches the result only through echo, which grows a StringBuilder kept in slot 3
 * of Where's frame.
 */
using System;
using System.Text;

using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// The constructor attaches an instance to a server variable. Where then turns the calling
	/// client and the script data's arguments into head markup.
	/// </summary>
	[Serializable]public class __VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE : JSCVariable
	{
		/// <summary>
		/// JScript text of the head script. Where reproduces it statement by statement, so a change
		/// to either side has to be mirrored in the other to keep the emitted markup the same.
		/// </summary>
		public static object _edvjsc_source = @"var versCache = arguments && arguments.cache === false ? """" : ""edvwbsrv=cache,"" + edvServer.Version.ToString();
var edvArgs = versCache ? ""?"" + versCache : """";
var miniJS;
if(!arguments
|| arguments.miniJS === undefined
|| arguments.miniJS && arguments.miniJS != ""false"")
	miniJS = "".min"";
else
	miniJS = """";
echo(""<script src=\""/edv/js/jquery-"");
echo(edvar("".{WEB}.HEAD.JQUERY"").Value);
echo(miniJS);
echo("".js"");
echo(edvArgs);
echo(""\"" type=\""text/javascript\""></script>\r\n<script src=\""/edv/js/jquery-ui-"");
echo(edvar("".{WEB}.CSS.JQUERY"").Value);
echo("".custom"");
echo(miniJS);
echo("".js"");
echo(edvArgs);
echo(""\"" type=\""text/javascript\""></script>\r\n<script src=\""/edv/js/edvHtml"");
echo(miniJS);
echo("".js"");
echo(edvArgs);
echo(""\"" type=\""text/javascript\""></script>\r\n"");
if(arguments && arguments.UI){
echo(""<script src=\""/edv/js/edv.UI"");
echo(miniJS);
echo("".js"");
echo(edvArgs);
echo(""\"" type=\""text/javascript\""></script>"");
}
if(arguments && arguments.jQuery){
echo(""<script src=\""/edv/.js?edvcode=.{Web}.edv.jQuery&edvwbsrv=cache,"");
echo(edvServer.Version.ToString());
echo(""\"" type=\""text/javascript\""></script>"");
}
if(arguments && arguments.codeEditor){
echo(edvar("".{WEB}.EDV.UI.EDVCODEEDITOR.HEAD"").Where(edvClient));

echo(edvar("".{WEB}.EDV.JQUERY.TINYMCE.HEAD"").Where(edvClient));
}
else if(arguments && arguments.tinymce){
echo(edvar("".{WEB}.EDV.JQUERY.TINYMCE.HEAD"").Where(edvClient));
}
if(arguments && arguments[""$form""]){
echo(""<script src=\""/edv/js/jquery.form.js\"" type=\""text/javascript\""></script>"");
}
if(arguments && arguments.headCheckJS){
echo(""<noscript>"");

echo(""<div style=\""position:absolute;top:0px;left:0px;height:100%;width:100%;background-color:white;font-size:15px;z-index:1000;\"">"");

echo(""<div style=\""padding:30px\"">Vous devez activer javascript. Ce n'est actuellement pas le cas."");

echo(""<br /><br /><a href=\""http://www.enable-javascript.com/fr/\"" target=\""_blank\"">Comment activer javascript ?</a>"");

echo(""</div></div>"");

echo(""</noscript>"");
}
echo(""\r\n\r\n"");";
public const double _edvjsc_time = 1.8331867016685913e+21;
public static int _edvjsc_line = 2649;

/// <summary>
/// Slot indices into Where's stack frame. Each one must equal the index given to the matching
/// JSLocalField pushed in Where. Slots 5 to 15 hold the other nested functions and have no named
/// constant.
/// </summary>
private const int ClientSlot = 0;
private const int SenderSlot = 1;
private const int JSDataSlot = 2;
private const int EchoCodeSlot = 3;
private const int EchoSlot = 4;
/// <summary>
/// Slots 16 to 21 are the script's own variables. LoadLocals copies this whole range back from the
/// frame as raw objects.
/// </summary>
private const int SessionSlot = 16;
private const int ArgumentsSlot = 17;
private const int VersCacheSlot = 18;
private const int EdvArgsSlot = 19;
private const int MiniJSSlot = 20;
private const int ReturnSlot = 21;
/// <summary>
/// Operator token handed to the Equality instance that compares arguments.miniJS with the string
/// "false".
/// </summary>
private const int EqualityOperatorToken = 54;

private void Init() { }
public __VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient
)
{
// The empty Init is called first so that any setup it gains runs before the parent link is taken.
Init();
EDV.EDVInterfaces.IVariable parent;
// me is assigned the parent before the check below, so it holds the parent even when the
// constructor returns early.
me = (EDV.EDVServer.Variable)(parent = v.Parent);
// A parent that is null or undefined under JScript equality leaves the variable without a script
// object; otherwise this instance becomes the parent's jscObject.
if ( Equality.JScriptEquals(parent,System.DBNull.Value) ) return;
me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable ) this;
}

/// <summary>
/// Returns the local slot array of whatever sits on top of the engine's script-object stack. The
/// cast only succeeds while Where's pushed frame is on top, that is, between
/// PushStackFrameForMethod and PopScriptObject.
/// </summary>
private object[] FrameLocals()
{
return ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
}

/// <summary>
/// Pushes every C# copy into the frame so that script code called next, such as echo or edvar, sees
/// the current values.
/// </summary>
private void StoreLocals(object[] locals)
{
object[] frame = FrameLocals();
for (int i = 0; i < locals.Length; i++)
frame[i] = locals[i];
}

/// <summary>
/// Pulls values back after script code has run. Slots 4 to 15 are not reloaded, so the C# copies of
/// echo and the helper functions stay as Where created them.
/// </summary>
private void LoadLocals(object[] locals)
{
object[] frame = FrameLocals();
locals[ClientSlot] = (EDV.EDVServer.Client)frame[ClientSlot];
locals[SenderSlot] = (EDV.EDVServer.Variable)frame[SenderSlot];
locals[JSDataSlot] = (EDV.EDVServer.EDVJSData)frame[JSDataSlot];
// Reloading the echo buffer is what lets Where see the StringBuilder that echo creates; without it
// locals[EchoCodeSlot] would stay null and Where would return null.
locals[EchoCodeSlot] = (StringBuilder)frame[EchoCodeSlot];
for (int i = SessionSlot; i <= ReturnSlot; i++)
locals[i] = frame[i];
// miniJS is declared as String in the frame, so it is read back through a JScript string
// conversion rather than raw.
locals[MiniJSSlot] = JSConvert.ToString(frame[MiniJSSlot], true);
}

/// <summary>
/// Wraps a script call in StoreLocals and LoadLocals so that the frame and the C# array agree both
/// before and after the call.
/// </summary>
private object CallLocal(object[] locals, object function, object[] callArguments, bool brackets)
{
VsaEngine engine = ((INeedEngine)this).GetEngine();
StoreLocals(locals);
// The call uses the default this of the current activation object. brackets = true makes it an
// index read rather than a call, which is how arguments["$form"] is done below.
object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, callArguments, false, brackets, engine);
LoadLocals(locals);
return result;
}

/// <summary>
/// One-argument echo call. newLine is not passed, so the text is appended without a line break.
/// </summary>
private void Echo(object[] locals, ScriptFunction echo, object value)
{
CallLocal(locals, echo, new object[]{value}, false);
}

/// <summary>
/// Produces the head markup for one request and returns it as a string, or JScript null when no
/// buffer exists. Everything runs inside a stack frame pushed here and popped in the finally block.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]public override object Where (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
object __rtReturnValue = null;
VsaEngine engine = ((INeedEngine)this).GetEngine();
// Frame layout: slots 0 to 2 hold the parameters, 3 holds the echo buffer, 4 to 15 hold the nested
// functions, and 16 to 21 hold the script variables and the return value. The constants above
// index into this layout.
StackFrame.PushStackFrameForMethod(this,new JSLocalField[]{new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0 ),new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2 ),new JSLocalField( "_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3 ),new JSLocalField( "echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4 ),new JSLocalField( "edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5 ),new JSLocalField( "edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6 ),new JSLocalField( "edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7 ),new JSLocalField( "edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8 ),new JSLocalField( "edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9 ),new JSLocalField( "edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10 ),new JSLocalField( "edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11 ),new JSLocalField( "edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12 ),new JSLocalField( "edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13 ),new JSLocalField( "edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14 ),new JSLocalField( "edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15 ),new JSLocalField( "session", typeof(System.Object).TypeHandle, 16 ),new JSLocalField( "arguments", typeof(System.Object).TypeHandle, 17 ),new JSLocalField( "versCache", typeof(System.Object).TypeHandle, 18 ),new JSLocalField( "edvArgs", typeof(System.Object).TypeHandle, 19 ),new JSLocalField( "miniJS", typeof(System.String).TypeHandle, 20 ),new JSLocalField( "return value", typeof(System.Object).TypeHandle, 21 )},engine);
try {
// Each declaration creates a ScriptFunction bound to the static method of the same name on this
// class. The JScript text alongside it describes what that method does.
ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE).TypeHandle,@"echo", @"echo",new string[]{"expr", "newLine"},new JSLocalField[]{new JSLocalField( "expr", typeof(System.Object).TypeHandle, 0 ),new JSLocalField( "newLine", typeof(System.Boolean).TypeHandle, 1 ),new JSLocalField( "return value", typeof(System.Object).TypeHandle, 2 ),new JSLocalField( "_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3 )},false,false, 
	@"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}",null,engine);
ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE).TypeHandle,@"edvechocode", @"edvechocode",new string[]{"pvar", "args"},new JSLocalField[]{new JSLocalField( "pvar", typeof(System.Object).TypeHandle, 0 ),new JSLocalField( "args", typeof(System.Object).TypeHandle, 1 ),new JSLocalField( "return value", typeof(System.String).TypeHandle, 2 ),new JSLocalField( "echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3 ),new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4 ),new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5 )},false,false, 
	@"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}",null,engine);
ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE).TypeHandle,@"edvechocodelinked", @"edvechocodelinked",new string[]{"pvarlink", "psubvar"},new JSLocalField[]{new JSLocalField( "pvarlink", typeof(System.String).TypeHandle, 0 ),new JSLocalField( "psubvar", typeof(System.String).TypeHandle, 1 ),new JSLocalField( "varName", typeof(System.Object).TypeHandle, 2 ),new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),new JSLocalField( "echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5 )},false,false, 
	@"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}",null,engine);
ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE).TypeHandle,@"edvcodelinked", @"edvcodelinked",new string[]{"pvarlink", "psubvar"},new JSLocalField[]{new JSLocalField( "pvarlink", typeof(System.String).TypeHandle, 0 ),new JSLocalField( "psubvar", typeof(System.String).TypeHandle, 1 ),new JSLocalField( "return value", typeof(System.Object).TypeHandle, 2 ),new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )},false,false, 
	@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}",null,engine);
ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE).TypeHandle,@"edvar", @"edvar",new string[]{"varName", "edvSender"},new JSLocalField[]{new JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )},false,false, 
	@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}",null,engine);
ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE).TypeHandle,@"edvarlinked", @"edvarlinked",new string[]{"varLinkName"},new JSLocalField[]{new JSLocalField( "varLinkName", typeof(System.String).TypeHandle, 0 ),new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1 ),new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ),new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 )},false,false, 
	@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}",null,engine);
ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE).TypeHandle,@"edvarvalue", @"edvarvalue",new string[]{"varName"},new JSLocalField[]{new JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),new JSLocalField( "return value", typeof(System.Object).TypeHandle, 1 ),new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ),new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 )},false,false, 
	@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}",null,engine);
ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE).TypeHandle,@"edvarvalueserialized", @"edvarvalueserialized",new string[]{"varName"},new JSLocalField[]{new JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),new JSLocalField( "value", typeof(System.Object).TypeHandle, 1 ),new JSLocalField( "return value", typeof(System.Object).TypeHandle, 2 ),new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )},false,false, 
	@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}",null,engine);
ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE).TypeHandle,@"edvarname", @"edvarname",new string[]{"varName", "edvSender"},new JSLocalField[]{new JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),new JSLocalField( "return value", typeof(System.String).TypeHandle, 2 ),new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )},false,false, 
	@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}",null,engine);
ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE).TypeHandle,@"edvnew", @"edvnew",new string[]{"source", "newName"},new JSLocalField[]{new JSLocalField( "source", typeof(System.Object).TypeHandle, 0 ),new JSLocalField( "newName", typeof(System.String).TypeHandle, 1 ),new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 )},false,false, 
	@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}",null,engine);
ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE).TypeHandle,@"edvcode", @"edvcode",new string[]{"pvar", "args"},new JSLocalField[]{new JSLocalField( "pvar", typeof(System.Object).TypeHandle, 0 ),new JSLocalField( "args", typeof(System.Object).TypeHandle, 1 ),new JSLocalField( "return value", typeof(System.Object).TypeHandle, 2 ),new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )},false,false, 
	@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}",null,engine);
ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_HEAD__WHERE).TypeHandle,@"edvDebugPause", @"edvDebugPause",new string[]{"line", "localValues", "thisObject"},new JSLocalField[]{new JSLocalField( "line", typeof(System.Int32).TypeHandle, 0 ),new JSLocalField( "localValues", typeof(System.Object).TypeHandle, 1 ),new JSLocalField( "thisObject", typeof(System.Object).TypeHandle, 2 ),new JSLocalField( "toEval", typeof(System.String).TypeHandle, 3 ),new JSLocalField( "msg:35", typeof(System.Object).TypeHandle, 4 ),new JSLocalField( "return value", typeof(System.Object).TypeHandle, 5 ),new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6 )},true,false, 
	@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}",null,engine);
// Each LateBinding names one member. Its obj is set to the target object just before the value is
// read or the member is called, one binding per access site in the script.
LateBinding cache = new LateBinding("cache");
LateBinding miniJSDefined = new LateBinding("miniJS");
LateBinding miniJSTruthy = new LateBinding("miniJS");
LateBinding miniJSText = new LateBinding("miniJS");
Equality eq = new Equality(EqualityOperatorToken);
LateBinding jQueryCssValue = new LateBinding("Value");
LateBinding jQueryValue = new LateBinding("Value");
LateBinding UI = new LateBinding("UI");
LateBinding jQuery = new LateBinding("jQuery");
LateBinding codeEditor = new LateBinding("codeEditor");
LateBinding codeEditorWhere = new LateBinding("Where");
LateBinding codeEditorTinymceWhere = new LateBinding("Where");
LateBinding tinymce = new LateBinding("tinymce");
LateBinding tinymceWhere = new LateBinding("Where");
LateBinding headCheckJS = new LateBinding("headCheckJS");

// C# mirror of the frame, sized to the 22 declared slots and filled in the same order.
object[] locals = new object[22];
locals[ClientSlot] = edvClient;
locals[SenderSlot] = edvSender;
locals[JSDataSlot] = edvJSData;
// The echo buffer starts empty; echo creates it on first use and stores it in the frame.
locals[EchoCodeSlot] = null;
locals[EchoSlot] = echo;
locals[5] = edvechocode;
locals[6] = edvechocodelinked;
locals[7] = edvcodelinked;
locals[8] = edvar;
locals[9] = edvarlinked;
locals[10] = edvarvalue;
locals[11] = edvarvalueserialized;
locals[12] = edvarname;
locals[13] = edvnew;
locals[14] = edvcode;
locals[15] = edvDebugPause;
// session is the client's jsObject, or null when the client is null-like.
locals[SessionSlot] = !Equality.JScriptEquals(edvClient,System.DBNull.Value) ? (object)(edvClient.jsObject) : null;
// arguments comes from the script data; every optional feature below is skipped when it is null or
// otherwise falsy.
locals[ArgumentsSlot] = !Equality.JScriptEquals(edvJSData,System.DBNull.Value) ? (object)(edvJSData.Arguments) : null;

bool noCache = false;
if(JSConvert.ToBoolean(locals[ArgumentsSlot], true))
{
cache.obj = JSConvert.ToObject(locals[ArgumentsSlot], engine);
// Only a strict false for arguments.cache turns caching off. Values such as 0, "false" or a
// missing cache keep the version suffix.
noCache = StrictEquality.JScriptStrictEquals(cache.GetNonMissingValue(), false);
}
string versCache;
if(noCache)
{
versCache = "";
}
else
{
string cachePrefix = "edvwbsrv=cache,";
// Sync the frame around reading the server version, as around any call out of this method.
StoreLocals(locals);
string version = EDV.EDVServer.edvServer.Version.ToString();
LoadLocals(locals);
versCache = string.Concat(cachePrefix, version);
}
locals[VersCacheSlot] = versCache;
// With version V, versCache is "edvwbsrv=cache,"+V and edvArgs is "?edvwbsrv=cache,"+V. With cache
// === false both are "", so the script URLs below get no query string.
locals[EdvArgsSlot] = !JSConvert.ToBoolean(locals[VersCacheSlot], true) ? "" : string.Concat("?", JSConvert.ToString(locals[VersCacheSlot], true));

// The .min suffix is the default. It is dropped only when arguments.miniJS is defined and either
// falsy or equal to "false".
bool minified = true;
if(JSConvert.ToBoolean(locals[ArgumentsSlot], true))
{
miniJSDefined.obj = JSConvert.ToObject(locals[ArgumentsSlot], engine);
// A C# null here is JScript undefined, so a missing miniJS keeps ".min". A JScript null is present
// but falsy, so it drops the suffix.
if(miniJSDefined.GetNonMissingValue() != null)
{
miniJSTruthy.obj = JSConvert.ToObject(locals[ArgumentsSlot], engine);
if(!JSConvert.ToBoolean(miniJSTruthy.GetNonMissingValue(), true))
{
minified = false;
}
else
{
miniJSText.obj = JSConvert.ToObject(locals[ArgumentsSlot], engine);
// A truthy miniJS still disables minification when it loosely equals "false". For example, miniJS
// "false" gives "", while true or "yes" gives ".min".
if(eq.EvaluateEquality(miniJSText.GetNonMissingValue(), "false"))
minified = false;
}
}
}
locals[MiniJSSlot] = minified ? ".min" : "";

// Example with HEAD.JQUERY value X, ".min" and caching off: `<script src="/edv/js/jquery-X.min.js"
// type="text/javascript"></script>`.
Echo(locals, echo, "<script src=\"/edv/js/jquery-");
// edvar is called with only the name, so edvSender is undefined and the lookup goes through
// edvServer.edvar.
object jQueryVariable = CallLocal(locals, edvar, new object[]{".{WEB}.HEAD.JQUERY"}, false);
jQueryValue.obj = JSConvert.ToObject(jQueryVariable, engine);
Echo(locals, echo, jQueryValue.GetNonMissingValue());
Echo(locals, echo, locals[MiniJSSlot]);
Echo(locals, echo, ".js");
Echo(locals, echo, locals[EdvArgsSlot]);
// The jQuery UI file name is built from the .{WEB}.CSS.JQUERY value plus ".custom", the min suffix
// and the query string.
Echo(locals, echo, "\" type=\"text/javascript\"></script>\r\n<script src=\"/edv/js/jquery-ui-");
object jQueryCssVariable = CallLocal(locals, edvar, new object[]{".{WEB}.CSS.JQUERY"}, false);
jQueryCssValue.obj = JSConvert.ToObject(jQueryCssVariable, engine);
Echo(locals, echo, jQueryCssValue.GetNonMissingValue());
Echo(locals, echo, ".custom");
Echo(locals, echo, locals[MiniJSSlot]);
Echo(locals, echo, ".js");
Echo(locals, echo, locals[EdvArgsSlot]);
// The edvHtml tag ends with a CRLF; the optional tags below are appended with no separator.
Echo(locals, echo, "\" type=\"text/javascript\"></script>\r\n<script src=\"/edv/js/edvHtml");
Echo(locals, echo, locals[MiniJSSlot]);
Echo(locals, echo, ".js");
Echo(locals, echo, locals[EdvArgsSlot]);
Echo(locals, echo, "\" type=\"text/javascript\"></script>\r\n");

// Each optional block first checks that arguments is truthy, then reads its flag with JScript
// truthiness.
if(JSConvert.ToBoolean(locals[ArgumentsSlot], true))
{
UI.obj = JSConvert.ToObject(locals[ArgumentsSlot], engine);
if(JSConvert.ToBoolean(UI.GetNonMissingValue(), true))
{
Echo(locals, echo, "<script src=\"/edv/js/edv.UI");
Echo(locals, echo, locals[MiniJSSlot]);
Echo(locals, echo, ".js");
Echo(locals, echo, locals[EdvArgsSlot]);
Echo(locals, echo, "\" type=\"text/javascript\"></script>");
}
}

if(JSConvert.ToBoolean(locals[ArgumentsSlot], true))
{
jQuery.obj = JSConvert.ToObject(locals[ArgumentsSlot], engine);
if(JSConvert.ToBoolean(jQuery.GetNonMissingValue(), true))
{
// This URL reads edvServer.Version directly rather than using edvArgs, so it carries the version
// even when cache is false.
Echo(locals, echo, "<script src=\"/edv/.js?edvcode=.{Web}.edv.jQuery&edvwbsrv=cache,");
StoreLocals(locals);
string serverVersion = EDV.EDVServer.edvServer.Version.ToString();
LoadLocals(locals);
Echo(locals, echo, serverVersion);
Echo(locals, echo, "\" type=\"text/javascript\"></script>");
}
}

// codeEditor takes precedence: it emits the code editor head and then the TinyMCE head. The
// tinymce flag is only checked when codeEditor is falsy, so the TinyMCE head is written at most
// once.
bool withCodeEditor = false;
if(JSConvert.ToBoolean(locals[ArgumentsSlot], true))
{
codeEditor.obj = JSConvert.ToObject(locals[ArgumentsSlot], engine);
withCodeEditor = JSConvert.ToBoolean(codeEditor.GetNonMissingValue(), true);
}
if(withCodeEditor)
{
object codeEditorHead = CallLocal(locals, edvar, new object[]{".{WEB}.EDV.UI.EDVCODEEDITOR.HEAD"}, false);
codeEditorWhere.obj = JSConvert.ToObject(codeEditorHead, engine);
// The head variable's Where is called with the client. Its returned text is echoed into this
// buffer rather than merged with it.
object codeEditorHtml = codeEditorWhere.Call(new object[]{locals[ClientSlot]}, false,false, engine);
// This Where call bypasses CallLocal, so the C# copies are re-synced from the frame here.
LoadLocals(locals);
Echo(locals, echo, codeEditorHtml);
object tinymceHead = CallLocal(locals, edvar, new object[]{".{WEB}.EDV.JQUERY.TINYMCE.HEAD"}, false);
codeEditorTinymceWhere.obj = JSConvert.ToObject(tinymceHead, engine);
object tinymceHtml = codeEditorTinymceWhere.Call(new object[]{locals[ClientSlot]}, false,false, engine);
LoadLocals(locals);
Echo(locals, echo, tinymceHtml);
}
else if(JSConvert.ToBoolean(locals[ArgumentsSlot], true))
{
tinymce.obj = JSConvert.ToObject(locals[ArgumentsSlot], engine);
if(JSConvert.ToBoolean(tinymce.GetNonMissingValue(), true))
{
object tinymceHead = CallLocal(locals, edvar, new object[]{".{WEB}.EDV.JQUERY.TINYMCE.HEAD"}, false);
tinymceWhere.obj = JSConvert.ToObject(tinymceHead, engine);
object tinymceHtml = tinymceWhere.Call(new object[]{locals[ClientSlot]}, false,false, engine);
LoadLocals(locals);
Echo(locals, echo, tinymceHtml);
}
}

if(JSConvert.ToBoolean(locals[ArgumentsSlot], true))
{
// Bracket read of arguments["$form"], done through CallLocal with brackets set to true.
object form = CallLocal(locals, locals[ArgumentsSlot], new object[]{"$form"}, true);
if(JSConvert.ToBoolean(form, true))
{
Echo(locals, echo, "<script src=\"/edv/js/jquery.form.js\" type=\"text/javascript\"></script>");
}
}

if(JSConvert.ToBoolean(locals[ArgumentsSlot], true))
{
headCheckJS.obj = JSConvert.ToObject(locals[ArgumentsSlot], engine);
if(JSConvert.ToBoolean(headCheckJS.GetNonMissingValue(), true))
{
// Writes a noscript block with a full-page white overlay, shown only by browsers with scripting
// off, that asks the user to enable JavaScript.
Echo(locals, echo, "<noscript>");
Echo(locals, echo, "<div style=\"position:absolute;top:0px;left:0px;height:100%;width:100%;background-color:white;font-size:15px;z-index:1000;\">");
Echo(locals, echo, "<div style=\"padding:30px\">Vous devez activer javascript. Ce n'est actuellement pas le cas.");
Echo(locals, echo, "<br /><br /><a href=\"http://www.enable-javascript.com/fr/\" target=\"_blank\">Comment activer javascript ?</a>");
Echo(locals, echo, "</div></div>");
Echo(locals, echo, "</noscript>");
}
}

// A blank line always ends the fragment, whichever flags were set.
Echo(locals, echo, "\r\n\r\n");

// The buffer is whatever echo last wrote to the frame and LoadLocals copied back. A null-like
// buffer yields a JScript null result.
if(!Equality.JScriptEquals(locals[EchoCodeSlot],System.DBNull.Value))
{
// The frame is synced around the ToString call, as around other calls out of this method.
StoreLocals(locals);
string text = ((StringBuilder)locals[EchoCodeSlot]).ToString();
LoadLocals(locals);
locals[ReturnSlot] = text;
}
else
{
locals[ReturnSlot] = System.DBNull.Value;
}
// The return-value slot is stored into the frame before it is read back, so the frame's return
// value matches what this method returns.
StoreLocals(locals);
__rtReturnValue = locals[ReturnSlot];
}finally {
// The pushed frame is popped even when a lookup or an echo throws, which keeps the engine's stack
// balanced for the caller.
engine.PopScriptObject();
}
return __rtReturnValue;
}

/// <summary>
/// Appends one value to the buffer held in the calling frame's slot 3. It creates the buffer when
/// absent and writes it back so the caller sees the growth.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]public static void echo(object __predefinedthis, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine
)
{
// The parent of the top script object is the frame of the function that called echo, which for
// Where's calls is Where's own frame.
ScriptObject __parent = engine.ScriptObjectStackTop().GetParent();
StringBuilder _echocode = (StringBuilder)((StackFrame)__parent).localVars[EchoCodeSlot];
__parent.GetParent();
LateBinding dateToString = new LateBinding("ToString");
LateBinding valueToString = new LateBinding("ToString");
// Conversion by JScript type. For example, echo(true) appends "true", echo(5) appends "5", and
// both undefined and null append nothing.
switch (Typeof.JScriptTypeof(expr))
{
	case "string" : break;
	case "boolean" :
	expr = JSConvert.ToBoolean(expr, true) ? "true" : "false";
	break;
	// Dates and other objects are converted through a late-bound ToString call, so .NET objects
	// use their own ToString.
	case "datetime" :
	dateToString.obj = JSConvert.ToObject(expr, engine);
	expr = dateToString.Call(new object[0], false,false, engine);
	break;
	case "undefined" :
	expr = "";
	break;
	default :
	if(Equality.JScriptEquals(expr,System.DBNull.Value))
	expr = "";
	else
	{
		valueToString.obj = JSConvert.ToObject(expr, engine);
		expr = valueToString.Call(new object[0], false,false, engine);
	}
	break;
}
// The buffer is created lazily on first use; the null check uses JScript equality, so DBNull also
// counts as absent.
if(Equality.JScriptEquals(_echocode,System.DBNull.Value))
{
_echocode = new System.Text.StringBuilder();
}
// With newLine, the value is turned into a string and AppendLine adds the platform line
// terminator; otherwise the raw value is appended.
if(newLine)
{
_echocode.AppendLine(JSConvert.ToString(expr, true));
}
else
{
_echocode.Append(expr);
}
// Writing the buffer back is required because a newly created StringBuilder exists only in this
// method until it is stored.
__parent = engine.ScriptObjectStackTop().GetParent();
((StackFrame)__parent).localVars[EchoCodeSlot] = _echocode;
__parent.GetParent();
}

/// <summary>
/// Echoes the output of edvServer.edvcode for pvar. It uses the current script data when args is
/// undefined, and new EDVJSData(args) otherwise. It returns null.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]public static string edvechocode(object __predefinedthis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args
)
{
ScriptObject __parent = engine.ScriptObjectStackTop().GetParent();
object[] __parentLocals = ((StackFrame)__parent).localVars;
string __rtReturnValue = null;
// Client, script data and echo are taken from the parent frame's slots 0, 2 and 4.
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__parentLocals[ClientSlot];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__parentLocals[JSDataSlot];
ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(__parentLocals[EchoSlot],engine);
__parent.GetParent();
// The copies are written back before echo runs so the parent frame holds them during the nested
// call.
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
__parentLocals[ClientSlot] = edvClient;
__parentLocals[JSDataSlot] = edvJSData;
__parentLocals[EchoSlot] = echo;
__parent.GetParent();
// The code result goes through echo, so it is converted and appended exactly like any other echoed
// value.
LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args))}, false,false, engine);
// After echo returns, the slots are read again and rewritten, carrying any changes made during the
// call back into the parent frame.
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
edvClient = (EDV.EDVServer.Client)__parentLocals[ClientSlot];
edvJSData = (EDV.EDVServer.EDVJSData)__parentLocals[JSDataSlot];
echo = (ScriptFunction)JSConvert.ToObject2(__parentLocals[EchoSlot],engine);
__parent.GetParent();
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
__parentLocals[ClientSlot] = edvClient;
__parentLocals[JSDataSlot] = edvJSData;
__parentLocals[EchoSlot] = echo;
__parent.GetParent();
return __rtReturnValue;
}

/// <summary>
/// Looks up the variable named pvarlink, treats its value as a variable name, optionally appends
/// psubvar, and echoes the code of the result.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]public static void edvechocodelinked(object __predefinedthis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar
)
{
ScriptObject __parent = engine.ScriptObjectStackTop().GetParent();
object[] __parentLocals = ((StackFrame)__parent).localVars;
object varName;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__parentLocals[ClientSlot];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__parentLocals[JSDataSlot];
ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(__parentLocals[EchoSlot],engine);
__parent.GetParent();
LateBinding toStringBinding = new LateBinding("ToString");
LateBinding endsWith = new LateBinding("EndsWith");
// The linked name comes from the looked-up variable's Value via late-bound ToString.
toStringBinding.obj = JSConvert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
varName = toStringBinding.Call(new object[0], false,false, engine);
// psubvar is appended only when it is truthy and not already a suffix. For example, value
// ".{WEB}.A" with psubvar ".B" gives ".{WEB}.A.B", while value ".{WEB}.A.B" stays unchanged.
if((bool)JSConvert.Coerce2(psubvar, System.TypeCode.Boolean, true))
{
endsWith.obj = JSConvert.ToObject(varName, engine);
if(!JSConvert.ToBoolean(endsWith.Call(new object[]{psubvar}, false,false, engine), true))
varName = Microsoft.JScript.Plus.DoOp(JSConvert.ToString(varName, true), psubvar);
}
// The slots are written back before echo so the parent frame matches these copies during the
// nested call.
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
__parentLocals[ClientSlot] = edvClient;
__parentLocals[JSDataSlot] = edvJSData;
__parentLocals[EchoSlot] = echo;
__parent.GetParent();
// Unlike edvechocode, this always uses the current script data.
LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false,false, engine);
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
edvClient = (EDV.EDVServer.Client)__parentLocals[ClientSlot];
edvJSData = (EDV.EDVServer.EDVJSData)__parentLocals[JSDataSlot];
echo = (ScriptFunction)JSConvert.ToObject2(__parentLocals[EchoSlot],engine);
__parent.GetParent();
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
__parentLocals[ClientSlot] = edvClient;
__parentLocals[JSDataSlot] = edvJSData;
__parentLocals[EchoSlot] = echo;
__parent.GetParent();
}

/// <summary>
/// Returns the code of the variable whose name is the link variable's value plus psubvar. It has no
/// suffix check and echoes nothing.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]public static object edvcodelinked(object __predefinedthis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar
)
{
ScriptObject __parent = engine.ScriptObjectStackTop().GetParent();
object[] __parentLocals = ((StackFrame)__parent).localVars;
object __rtReturnValue;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__parentLocals[ClientSlot];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__parentLocals[JSDataSlot];
__parent.GetParent();
LateBinding toStringBinding = new LateBinding("ToString");
toStringBinding.obj = JSConvert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
// string.Concat treats a null psubvar as empty, so link value ".X" with no psubvar looks up ".X".
__rtReturnValue = EDV.EDVServer.edvServer.edvcode(string.Concat(JSConvert.ToString(toStringBinding.Call(new object[0], false,false, engine), true), psubvar), edvClient, edvJSData);
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
__parentLocals[ClientSlot] = edvClient;
__parentLocals[JSDataSlot] = edvJSData;
__parent.GetParent();
return __rtReturnValue;
}

/// <summary>
/// Returns edvSender[varName] when a sender is given; otherwise resolves the name through
/// edvServer.edvar with the frame's client and script data.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable edvar(object __predefinedthis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender
)
{
ScriptObject __parent = engine.ScriptObjectStackTop().GetParent();
object[] __parentLocals = ((StackFrame)__parent).localVars;
EDV.EDVInterfaces.IVariable __rtReturnValue;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__parentLocals[ClientSlot];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__parentLocals[JSDataSlot];
__parent.GetParent();
// A C# null here is JScript undefined, so calls that omit the second argument, as Where's do, take
// the server path.
if(!Equality.JScriptEquals(edvSender, null))
{
__rtReturnValue = edvSender[varName];
}
else
{
__rtReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
__parentLocals[ClientSlot] = edvClient;
__parentLocals[JSDataSlot] = edvJSData;
__parent.GetParent();
return __rtReturnValue;
}

/// <summary>
/// Two-step lookup: the value of the variable named varLinkName is used as the name of the variable
/// that is returned.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable edvarlinked(object __predefinedthis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName
)
{
ScriptObject __parent = engine.ScriptObjectStackTop().GetParent();
object[] __parentLocals = ((StackFrame)__parent).localVars;
EDV.EDVInterfaces.IVariable __rtReturnValue;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__parentLocals[ClientSlot];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__parentLocals[JSDataSlot];
__parent.GetParent();
LateBinding toStringBinding = new LateBinding("ToString");
toStringBinding.obj = JSConvert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
// The first variable's Value is turned into a string through late-bound ToString before the second
// lookup.
__rtReturnValue = EDV.EDVServer.edvServer.edvar(JSConvert.ToString(toStringBinding.Call(new object[0], false,false, engine), true), edvClient, edvJSData);
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
__parentLocals[ClientSlot] = edvClient;
__parentLocals[JSDataSlot] = edvJSData;
__parent.GetParent();
return __rtReturnValue;
}

/// <summary>
/// Returns only the Value of the named variable, resolved with the frame's client and script data.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]public static object edvarvalue(object __predefinedthis, Microsoft.JScript.Vsa.VsaEngine engine, string varName
)
{
ScriptObject __parent = engine.ScriptObjectStackTop().GetParent();
object[] __parentLocals = ((StackFrame)__parent).localVars;
object __rtReturnValue;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__parentLocals[ClientSlot];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__parentLocals[JSDataSlot];
__parent.GetParent();
__rtReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
__parentLocals[ClientSlot] = edvClient;
__parentLocals[JSDataSlot] = edvJSData;
__parent.GetParent();
return __rtReturnValue;
}

/// <summary>
/// Returns the serialized value of the named variable, or JScript null when that value is an array.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]public static object edvarvalueserialized(object __predefinedthis, Microsoft.JScript.Vsa.VsaEngine engine, string varName
)
{
ScriptObject __parent = engine.ScriptObjectStackTop().GetParent();
object[] __parentLocals = ((StackFrame)__parent).localVars;
object __rtReturnValue;
object value;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__parentLocals[ClientSlot];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__parentLocals[JSDataSlot];
__parent.GetParent();
LateBinding getTypeBinding = new LateBinding("GetType");
LateBinding isArray = new LateBinding("IsArray");
// The array test reads IsArray on the runtime type of the serialized value.
value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
getTypeBinding.obj = JSConvert.ToObject(value, engine);
isArray.obj = JSConvert.ToObject(getTypeBinding.Call(new object[0], false,false, engine), engine);
// Arrays become DBNull, which is JScript null, so callers get null instead of an array.
if(JSConvert.ToBoolean(isArray.GetNonMissingValue(), true))
__rtReturnValue = System.DBNull.Value;
else
__rtReturnValue = value;
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
__parentLocals[ClientSlot] = edvClient;
__parentLocals[JSDataSlot] = edvJSData;
__parent.GetParent();
return __rtReturnValue;
}

/// <summary>
/// Returns the Name of the variable found the same way edvar finds it: from the sender when given,
/// otherwise from the server.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]public static string edvarname(object __predefinedthis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender
)
{
ScriptObject __parent = engine.ScriptObjectStackTop().GetParent();
object[] __parentLocals = ((StackFrame)__parent).localVars;
string __rtReturnValue;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__parentLocals[ClientSlot];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__parentLocals[JSDataSlot];
__parent.GetParent();
if(!Equality.JScriptEquals(edvSender, null))
{
__rtReturnValue = edvSender[varName].Name;
}
else
{
__rtReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
__parentLocals[ClientSlot] = edvClient;
__parentLocals[JSDataSlot] = edvJSData;
__parent.GetParent();
return __rtReturnValue;
}

/// <summary>
/// Creates a variable from a model. Without newName it returns Variable.FromModel(source) as is;
/// with a name it returns the client's clone of that variable under the new name.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable edvnew(object __predefinedthis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName
)
{
ScriptObject __parent = engine.ScriptObjectStackTop().GetParent();
EDV.EDVInterfaces.IVariable __rtReturnValue;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)__parent).localVars[ClientSlot];
__parent.GetParent();
// An omitted newName arrives as C# null and selects the plain FromModel path.
if((object)newName == null)
{
__rtReturnValue = EDV.EDVServer.Variable.FromModel(source);
}
else
{
__rtReturnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
}
// Only the client slot is read and restored; this function uses no script data.
__parent = engine.ScriptObjectStackTop().GetParent();
((StackFrame)__parent).localVars[ClientSlot] = edvClient;
__parent.GetParent();
return __rtReturnValue;
}

/// <summary>
/// Returns edvServer.edvcode for pvar. Omitted args keep the current script data; given args build
/// a new EDVJSData.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]public static object edvcode(object __predefinedthis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args
)
{
ScriptObject __parent = engine.ScriptObjectStackTop().GetParent();
object[] __parentLocals = ((StackFrame)__parent).localVars;
object __rtReturnValue;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__parentLocals[ClientSlot];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__parentLocals[JSDataSlot];
__parent.GetParent();
__rtReturnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
__parent = engine.ScriptObjectStackTop().GetParent();
__parentLocals = ((StackFrame)__parent).localVars;
__parentLocals[ClientSlot] = edvClient;
__parentLocals[JSDataSlot] = edvJSData;
__parent.GetParent();
return __rtReturnValue;
}

/// <summary>
/// Debug hook. It repeatedly hands the line, the values and the this object to EDVDebug.Pause and
/// evaluates each string Pause returns, feeding the result back as localValues until Pause returns
/// null.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]public static void edvDebugPause(object __predefinedthis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject
)
{
object msg = null;
object __rtReturnValue = null;
string toEval;
ScriptObject __parent = engine.ScriptObjectStackTop().GetParent();
// Only the script data is taken from the parent frame; its debug id tags each pause.
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)__parent).localVars[JSDataSlot];
__parent.GetParent();
// The debug id is 0 when the script data is null-like. A null or undefined thisObject is replaced
// by the function's own this.
while((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : __predefinedthis)) != null)
{
try {
// Before evaluating, the script data is written back to the parent and every local is copied into
// this function's frame, so evaluated code can read and assign them by name.
__parent = engine.ScriptObjectStackTop().GetParent();
((StackFrame)__parent).localVars[JSDataSlot] = edvJSData;
__parent.GetParent();
object[] frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
frameLocals[0] = line;
frameLocals[1] = localValues;
frameLocals[2] = thisObject;
frameLocals[3] = toEval;
frameLocals[4] = msg;
frameLocals[5] = __rtReturnValue;
frameLocals[6] = edvJSData;
// Evaluation runs in the engine with this function's frame on top, so names in toEval resolve to
// its locals.
object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
__parent = engine.ScriptObjectStackTop().GetParent();
edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)__parent).localVars[JSDataSlot];
__parent.GetParent();
frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
// The locals are read back after the evaluation; line is forced back to Int32 because evaluated
// code may have assigned it a non-integer.
line = (int)JSConvert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
localValues = frameLocals[1];
thisObject = frameLocals[2];
toEval = JSConvert.ToString(frameLocals[3], true);
msg = frameLocals[4];
__rtReturnValue = frameLocals[5];
edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[6];
// The evaluation result replaces localValues after the read-back, so it wins over any assignment
// to localValues inside toEval and is sent to the next Pause.
localValues = evaluated;
}
catch(Exception ex)
{
msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
localValues = string.Concat("Error : ", JSConvert.ToString(msg, true));
}
}
// After the loop the script data goes back to the parent frame and the final locals are stored in
// this function's frame.
__parent = engine.ScriptObjectStackTop().GetParent();
((StackFrame)__parent).localVars[JSDataSlot] = edvJSData;
__parent.GetParent();
object[] ownLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
ownLocals[0] = line;
ownLocals[1] = localValues;
ownLocals[2] = thisObject;
ownLocals[3] = toEval;
ownLocals[4] = msg;
ownLocals[5] = __rtReturnValue;
ownLocals[6] = edvJSData;
}
}
}
