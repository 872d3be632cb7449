namespace AssemblyCompiler
{
    /// <summary>
    /// Operand form of a keyword. The .lng file stores it as its int value.
    /// </summary>
    public enum Parameter
    {
        None,
        Immediate,
        Address,
        ABSingle,
        ABDual
    }
}
