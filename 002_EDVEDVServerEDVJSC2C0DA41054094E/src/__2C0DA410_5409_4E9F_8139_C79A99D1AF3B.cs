/*
 * Sets the DATEDEBUT variable's Value to today's date, but only when the ONSCRIPTING variable's
 * Scripting flag is truthy. ValueFromScript does this in C# and always returns null. The static
 * helpers are JScript nested functions. Each takes the Client from slot 0 and the EDVJSData from
 * slot 2 of the calling frame's locals, then forwards to edvServer lookups, evaluation or cloning.
 * dlr runs a debugger loop that evaluates text handed back by EDVDebug.Pause inside the current
 * frame until Pause returns null.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using EDV;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using System.Data.SqlClient;
	
	[System.Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable
	{			
	/// <summary>
	/// JScript text for the same logic that ValueFromScript carries out through late binding.
	/// </summary>
	public static object _edvjsc_source	= "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT.ONSCRIPTING\").Scripting)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT\").Value = DateTime.Now.Date;\r\n}\r\n";
	public const double _edvjsc_time	= 1.833186701668621E+21;
	public static int  _edvjsc_line	= 19247;
	
		public __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// me is assigned before the null check, so a null v leaves me null and skips the
			// back-link from the variable to this script object.
			base.me = v;
			if (v == null) return;
			base.me.jscObject = this;
		}

		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine is needed to wrap host variables as JScript objects, so that properties
			// can be read and written by name.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();

			EDV.EDVInterfaces.IVariable onScripting = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT.ONSCRIPTING", edvClient, edvJSData);
			// Scripting is read by name at run time, so any IVariable exposing that member works
			// here. JScript boolean conversion then makes values such as 0, an empty string or
			// null count as false.
			Microsoft.JScript.LateBinding scripting = new Microsoft.JScript.LateBinding("Scripting");
			scripting.obj = Microsoft.JScript.Convert.ToObject(onScripting, engine);
			if (Microsoft.JScript.Convert.ToBoolean(scripting.GetNonMissingValue(), true))
			{
				// This lookup only happens when the flag is truthy, so a false flag touches
				// nothing and the method still returns null.
				EDV.EDVInterfaces.IVariable dateDebut = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT", edvClient, edvJSData);
				Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("Value");
				value.obj = Microsoft.JScript.Convert.ToObject(dateDebut, engine);
				// Date drops the time of day from the local clock, so a call at 14:35 stores that
				// same day at 00:00:00.
				value.SetValue(System.DateTime.Now.Date);
			}
			// The result is the side effect on DATEDEBUT, and callers always receive null.
			return null;
		}
	
		// function edvcodelinked(pvarlink : String, psubvar : String) : Object		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.IsNested		| Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object dlj(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
		
			// var ... = variable js (local)
			Microsoft.JScript.ScriptObject  @_edvjssvars	= v.ScriptObjectStackTop().GetParent();
			// Slots 0 and 2 of the parent frame must hold a Client and an EDVJSData. The casts
			// below throw if the calling frame's locals are laid out differently. Every helper in
			// this class relies on the same layout.
			Object[] 						@_edvjssvar 	= ((Microsoft.JScript.StackFrame)@_edvjssvars).localVars;

			// variable javascript
			EDV.EDVServer.Client 							@edvClient		 			= (EDV.EDVServer.Client)@_edvjssvar[0];
			EDV.EDVServer.EDVJSData 						@edvJSData		 			= (EDV.EDVServer.EDVJSData)@_edvjssvar[2];
		// The link variable's Value is turned into a string and psubvar is appended before
		// evaluation. For example, a value "A.B" with psubvar ".C" evaluates "A.B.C". The Value
		// must be non-null because ToString is called on it.
		return  EDV.EDVServer.edvServer.edvcode(EDV.EDVServer.edvServer.edvar(pvarlink,  @edvClient,  @edvJSData).Value.ToString() + psubvar,  @edvClient,  @edvJSData)
		;
		}

		// function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.IsNested		| Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable dlk(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
		
			// var ... = variable js (local)
			Microsoft.JScript.ScriptObject  @_edvjssvars	= v.ScriptObjectStackTop().GetParent();
			Object[] 						@_edvjssvar 	= ((Microsoft.JScript.StackFrame)@_edvjssvars).localVars;

			// variable javascript
			EDV.EDVInterfaces.IVariable 	             		@return	=  null;
			EDV.EDVServer.Client 							@edvClient		 			= (EDV.EDVServer.Client)@_edvjssvar[0];
			EDV.EDVServer.EDVJSData 						@edvJSData		 			= (EDV.EDVServer.EDVJSData)@_edvjssvar[2];
		// With a sender, the name is resolved through the sender's indexer. Without one, it is
		// resolved globally with the frame's client and data.
		if(  System.Convert.ToBoolean((edvSender != null)) ){
			 @return= edvSender[varName];
 		}else{
				 @return= EDV.EDVServer.edvServer.edvar(varName,  @edvClient,  @edvJSData);
		}
	return @return;
	}

		// function edvarlinked(varLinkName : String) : IVariable		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.IsNested		| Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable dll(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
		
			// var ... = variable js (local)
			Microsoft.JScript.ScriptObject  @_edvjssvars	= v.ScriptObjectStackTop().GetParent();
			Object[] 						@_edvjssvar 	= ((Microsoft.JScript.StackFrame)@_edvjssvars).localVars;

			// variable javascript
			EDV.EDVServer.Client 							@edvClient		 			= (EDV.EDVServer.Client)@_edvjssvar[0];
			EDV.EDVServer.EDVJSData 						@edvJSData		 			= (EDV.EDVServer.EDVJSData)@_edvjssvar[2];
		// Two lookups happen here. The first variable's Value, as a string, names the variable
		// that is returned.
		return  EDV.EDVServer.edvServer.edvar(EDV.EDVServer.edvServer.edvar(varLinkName,  @edvClient,  @edvJSData).Value.ToString(),  @edvClient,  @edvJSData)
		;
		}

		// function edvarvalue(varName : String)		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.IsNested		| Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object dlm(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
		
			// var ... = variable js (local)
			Microsoft.JScript.ScriptObject  @_edvjssvars	= v.ScriptObjectStackTop().GetParent();
			Object[] 						@_edvjssvar 	= ((Microsoft.JScript.StackFrame)@_edvjssvars).localVars;

			// variable javascript
			EDV.EDVServer.Client 							@edvClient		 			= (EDV.EDVServer.Client)@_edvjssvar[0];
			EDV.EDVServer.EDVJSData 						@edvJSData		 			= (EDV.EDVServer.EDVJSData)@_edvjssvar[2];
		// The raw Value is returned without conversion, so the caller receives whatever type the
		// variable holds.
		return  EDV.EDVServer.edvServer.edvar(varName,  @edvClient,  @edvJSData).Value
		;
		}

		// function edvarvalueserialized(varName : String)		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.IsNested		| Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object dln(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
		
			// var ... = variable js (local)
			Microsoft.JScript.ScriptObject  @_edvjssvars	= v.ScriptObjectStackTop().GetParent();
			Object[] 						@_edvjssvar 	= ((Microsoft.JScript.StackFrame)@_edvjssvars).localVars;

			// variable javascript
			 System.Object 			                  		@return	=  null;
			EDV.EDVServer.Client 							@edvClient		 			= (EDV.EDVServer.Client)@_edvjssvar[0];
			EDV.EDVServer.EDVJSData 						@edvJSData		 			= (EDV.EDVServer.EDVJSData)@_edvjssvar[2];
		// GetType is called on the serialized value, so it must not be null.
		System.Object 	         @value = EDV.EDVServer.edvServer.edvar(varName,  @edvClient,  @edvJSData).ValueSerialized;
			// Array values, such as a byte array, are replaced by DBNull. Scalar values pass
			// through unchanged.
			if( System.Convert.ToBoolean(@value.GetType().IsArray)){
			 @return= System.DBNull.Value;
 		}else{
				 @return= @value;
		}
	return @return;
	}

		// function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.IsNested		| Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String dlo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
		
			// var ... = variable js (local)
			Microsoft.JScript.ScriptObject  @_edvjssvars	= v.ScriptObjectStackTop().GetParent();
			Object[] 						@_edvjssvar 	= ((Microsoft.JScript.StackFrame)@_edvjssvars).localVars;

			// variable javascript
			System.String 			                  		@return	=  null;
			EDV.EDVServer.Client 							@edvClient		 			= (EDV.EDVServer.Client)@_edvjssvar[0];
			EDV.EDVServer.EDVJSData 						@edvJSData		 			= (EDV.EDVServer.EDVJSData)@_edvjssvar[2];
		// Same resolution rule as dlk: a given sender is used first, and otherwise the lookup is
		// global. Only the Name is returned, converted to a string.
		if( System.Convert.ToBoolean((edvSender != null))){
			 @return= System.Convert.ToString(edvSender[varName].Name);
		}else{
				 @return= System.Convert.ToString(EDV.EDVServer.edvServer.edvar(varName,  @edvClient,  @edvJSData).Name);
		}
	return @return;
	}

		// function edvnew(source, newName : String) : IVariable		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.IsNested		| Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable dlp(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
		
			// var ... = variable js (local)
			Microsoft.JScript.ScriptObject  @_edvjssvars	= v.ScriptObjectStackTop().GetParent();
			Object[] 						@_edvjssvar 	= ((Microsoft.JScript.StackFrame)@_edvjssvars).localVars;

			// variable javascript
			EDV.EDVInterfaces.IVariable 	             		@return	=  null;
			// Only the client slot is read, because creating or cloning a variable needs no script
			// data.
			EDV.EDVServer.Client 							@edvClient		 			= (EDV.EDVServer.Client)@_edvjssvar[0];
		// A null newName returns the variable built from the model as is. Any other name has the
		// client clone it under that name.
		if( System.Convert.ToBoolean((newName == null))){
			 @return= EDV.EDVServer.Variable.FromModel(source);
 		}else{
				 @return= @edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		}
	return @return;
	}

		// function edvcode(pvar : Object, args) : Object		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.IsNested		| Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object dlq(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
		
			// var ... = variable js (local)
			Microsoft.JScript.ScriptObject  @_edvjssvars	= v.ScriptObjectStackTop().GetParent();
			Object[] 						@_edvjssvar 	= ((Microsoft.JScript.StackFrame)@_edvjssvars).localVars;

			// variable javascript
			EDV.EDVServer.Client 							@edvClient		 			= (EDV.EDVServer.Client)@_edvjssvar[0];
			EDV.EDVServer.EDVJSData 						@edvJSData		 			= (EDV.EDVServer.EDVJSData)@_edvjssvar[2];
		// When args is null, the caller's script data is reused. Otherwise a fresh EDVJSData built
		// from args is used, so the evaluated code sees those arguments instead.
		return  EDV.EDVServer.edvServer.edvcode(pvar,  @edvClient, (args == null)?  @edvJSData : new  EDV.EDVServer.EDVJSData(args))
		;
		}

		// function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.IsNested		| Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject		| Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame		| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void dlr(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
		
			// var ... = variable js (local)
			Microsoft.JScript.ScriptObject  @_edvjssvars	= v.ScriptObjectStackTop().GetParent();
			Object[] 						@_edvjssvar 	= ((Microsoft.JScript.StackFrame)@_edvjssvars).localVars;

			// variable javascript
			EDV.EDVServer.EDVJSData 						@edvJSData		 			= (EDV.EDVServer.EDVJSData)@_edvjssvar[2];
		// Holds the text returned by each Pause. A null return ends the loop and resumes the
		// script.
		System.String 		toEval;
		// The debug id falls back to 0 when there is no script data. A null or DBNull thisObject
		// is replaced by the bound this, so the debugger always receives an object to inspect.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause( System.Convert.ToBoolean(@edvJSData == null) ? 0 :  @edvJSData.edvDebugId, line, localValues, ( System.Convert.ToBoolean(thisObject == null) ||  System.Convert.ToBoolean(thisObject == System.DBNull.Value))? @this : thisObject)) != null)
		
			{
		
				// If evaluation throws, the error text becomes localValues and the loop keeps
				// going, so the debugger shows the message at the next Pause instead of the script
				// stopping.
				try {
					// Slots 0, 1, 2, 3 and 6 of the current frame are filled before evaluation so
					// the evaluated text can read these values as this frame's locals.
					Object[] @_edvjsfvar = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					@_edvjsfvar[0] = line;
					@_edvjsfvar[1] = localValues;
					@_edvjsfvar[2] = thisObject;
					@_edvjsfvar[3] = toEval;
					@_edvjsfvar[6] = @edvJSData;
					// The text runs in the current engine scope, so it can also assign to those
					// locals.
					System.Object @result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Line, this object and script data are read back from the frame, so an
					// assignment made by the evaluated text affects the next Pause call.
					line = Microsoft.JScript.Convert.ToInt32(@_edvjsfvar[0]);
					thisObject = @_edvjsfvar[2];
					@edvJSData = (EDV.EDVServer.EDVJSData)@_edvjsfvar[6];
					// The evaluation result is passed to the debugger as localValues on the next
					// Pause.
					localValues = @result;
				} 
				catch (System.Exception msg ) { localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(msg, v), true); }
			
			}
		}
		
	}
}
