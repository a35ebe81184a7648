/*
 * Creates a COM object from its ProgID through late binding, returning false with a null out value
 * when the ProgID is not registered or no instance results.
 */
using System;

namespace CyteDex.Utils
{
    internal class ComUtils
    {
        public static bool CreateObject(string progId, out object obj)
        {
            var objType = Type.GetTypeFromProgID(progId);
            if (objType == null)
            {
                obj = null;
                return false;
            }
            object comObj = Activator.CreateInstance(objType);
            if (comObj == null)
            {
                obj = null;
                return false;
            }
            obj = comObj;
            return true;
        }
    }
}
