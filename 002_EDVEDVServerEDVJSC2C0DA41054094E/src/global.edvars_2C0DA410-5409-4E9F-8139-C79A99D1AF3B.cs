/*
 * Two serializable classes extend the base JSCAssembly and JSCVariable types and implement
 * INeedEngine, each holding a JScript VsaEngine. GetEngine creates that engine on first use unless
 * SetEngine has already supplied one. The engine field is excluded from serialization, so a
 * deserialized instance builds a fresh engine on its next GetEngine call. JSCAssembly sets
 * identifying version, time and uid values after its base constructor runs. JSCVariable adds
 * static helpers that pass loosely typed arguments on to the server's variable search and lookup.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [Serializable]
    public class JSCAssembly : EDV.EDVServer.EDVJSC.JSCAssembly, INeedEngine
    {
        /// <summary>
        /// These fields hide the base class's fields of the same names, so code that reads them
        /// through the base type sees the base values, not the ones Init sets.
        /// </summary>
        public new object version;
        public new object time;
        public new object uid;

        [NonSerialized]
        private VsaEngine engine;

        private void Init()
        {
            this.version = "1.0.0.133";
            this.time = 636093797006996912L;
            this.uid = "_2C0DA410_5409_4E9F_8139_C79A99D1AF3B";
        }

        public JSCAssembly(EDV.VariableList vars, EDV.EDVServer.Client client) : base(vars, client)
        {
            // Init runs only after the base constructor has taken the variable list and client.
            Init();
        }

        VsaEngine INeedEngine.GetEngine()
        {
            // A null field means no engine was set, or the object was just deserialized.
            if (engine == null)
                engine = VsaEngine.CreateEngineWithType(typeof(JSCAssembly).TypeHandle);
            return engine;
        }

        void INeedEngine.SetEngine(VsaEngine value)
        {
            engine = value;
        }
    }

    [Serializable]
    public class JSCVariable : EDV.EDVServer.EDVJSC.JSCVariable, INeedEngine
    {
        [NonSerialized]
        private VsaEngine engine;

        //**************************************************
        // Function: JSCVariable/edvars
        // <summary>
        //              A static function that can be used as shortcut
        //              to the edvar() find function.
        // </summary>
        // <returns>
        // VariableList
        // </returns>
        //**************************************************
        public static EDV.VariableList edvars(string psearch, object depthOffset, object orderDirection, EDV.EDVServer.Client edvClient)
        {
            // A client passed early is shifted into place. For edvars("x", client, null, null),
            // edvClient becomes client, the depth becomes int.MaxValue, and the order stays null,
            // which later maps to 0.
            if (depthOffset is EDV.EDVServer.Client)
            {
                edvClient = (EDV.EDVServer.Client)depthOffset;
                depthOffset = int.MaxValue;
            }
            else if (orderDirection is EDV.EDVServer.Client)
            {
                edvClient = (EDV.EDVServer.Client)orderDirection;
                orderDirection = 0;
            }

            // A depth equal to null in JScript means int.MaxValue, and any other depth is coerced
            // to Int32. An order of null or false gives 0 and true gives 1; any other order is
            // coerced to Int32.
            return EDV.EDVServer.edvServer.GetVariables(psearch, (Microsoft.JScript.Equality.JScriptEquals(depthOffset, null) == true
            ) ? int.MaxValue : (int)Microsoft.JScript.Convert.Coerce2(depthOffset, TypeCode.Int32, false), (Microsoft.JScript.Equality.JScriptEquals(orderDirection, null) || Microsoft.JScript.Equality.JScriptEquals(orderDirection, false)) ? 0 : (Microsoft.JScript.Equality.JScriptEquals(orderDirection, true)) ? 1 : (int)Microsoft.JScript.Convert.Coerce2(orderDirection, TypeCode.Int32, false), edvClient);
        }

        //**************************************************
        // Function: JSCVariable/edvar
        // <summary>
        //              A function that provides simple and unified
        //              access to variables.
        // </summary>
        // <returns>
        // IVariable
        // </returns>
        //**************************************************
        public static EDV.EDVInterfaces.IVariable edvar(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient)
        {
            // With a sender, the name is resolved through the sender's indexer. Without one, the
            // server-wide lookup runs with the client and no data object.
            if (Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false
            )
                return edvSender[varName];
            else
                return EDV.EDVServer.edvServer.edvar(varName, edvClient, (EDV.EDVServer.EDVJSData)null);
        }

        /// <summary>
        /// Both base arguments are null, so this instance starts with no sender variable and no
        /// client.
        /// </summary>
        public JSCVariable() : base((EDV.EDVServer.Variable)null, (EDV.EDVServer.Client)null)
        {
        }

        VsaEngine INeedEngine.GetEngine()
        {
            if (engine == null)
                engine = VsaEngine.CreateEngineWithType(typeof(JSCVariable).TypeHandle);
            return engine;
        }

        void INeedEngine.SetEngine(VsaEngine value)
        {
            engine = value;
        }
    }
}
