/*
 * Wraps a server variable for JScript use: the constructor binds to the given variable's parent
 * and, unless that parent compares equal to DBNull, registers this wrapper as the parent's JScript
 * object.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  using System;
  using System.Runtime.CompilerServices;
  using Microsoft.JScript;
  using Microsoft.JScript.Vsa;
  using EDV.EDVInterfaces;
  using EDV.EDVServer.EDVJSC;

  [System.Serializable()]
  public partial class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE : JSCVariable
  {
    
    public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
      fsl();
      EDV.EDVInterfaces.IVariable parent;
      
      // The parent of v, not v itself, is stored in me, and the cast runs before the DBNull check
      // below.
      this.me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
      if (Microsoft.JScript.Equality.JScriptEquals((object)parent, global::System.DBNull.Value)) return;
      // Links the parent back to this wrapper, so it can reach it later; the early return above
      // leaves this link unset.
      this.me.jscObject = this;
    }
  }
}
