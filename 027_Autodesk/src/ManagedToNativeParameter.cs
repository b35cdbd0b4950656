/*
 * Holds the function location, argument name and conversion option for one managed-to-native
 * argument, set once in the constructor and exposed read-only, and turns them into a null-argument
 * message.
 */
using System;

using Autodesk.Revit.Exceptions;

internal partial class ManagedToNativeParameter
{
    private ManagedToNativeOption m_option;
    private global::Autodesk.Revit.Exceptions.FunctionId            m_funcInfo;
    private String                m_argName;

    internal ManagedToNativeParameter(global::Autodesk.Revit.Exceptions.FunctionId funcInfo, String argName, ManagedToNativeOption option)
    {
        m_option   = option;
        m_funcInfo = funcInfo;
        m_argName  = argName;
    }

    internal ManagedToNativeOption Option
    {
        get        { return m_option;   }
    }

    internal global::Autodesk.Revit.Exceptions.FunctionId FunctionInfo
    {
        get        { return m_funcInfo; }
    }

    internal String ArgName
    {
        get        { return m_argName;  }
    }

    /// <summary>
    /// Fills in the argument name, then function, line and file from the FunctionId; an argument
    /// named "doc" yields a message beginning The input argument "doc" of function.
    /// </summary>
    public override String ToString()
    {
        return String.Format("The input argument \"{0}\" of function {1} or one item "    +
            "in the collection is null at line {2} of file {3}.", m_argName, m_funcInfo.Function,
            m_funcInfo.Line, m_funcInfo.File);
    }
}
