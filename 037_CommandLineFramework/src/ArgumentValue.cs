namespace CommandLineFramework
{
  /// <summary>
  /// Allows access to the <see cref="ArgumentAttribute.Value"/> and
  /// casts it as its particular type.
  /// </summary>
  /// <typeparam name="T">The typed value expected.</typeparam>
  public class ArgumentValue<T> where T : class
  {
    #region Properties

    /// <summary>
    /// Gets the <see cref="ArgumentAttribute"/> that it refers to.
    /// </summary>
    /// <value>The argument.</value>
    internal ArgumentAttribute Argument { get; private set; }

    #endregion

    #region Init

    /// <summary>
    /// Initializes a new instance of the <see cref="ArgumentValue&lt;T&gt;"/> class.
    /// </summary>
    /// <param name="argument">The argument.</param>
    public ArgumentValue(ArgumentAttribute argument)
    {
      Argument = argument;
    }

    #endregion

    #region Access

    /// <summary>
    /// Gets the value.
    /// </summary>
    /// <value>The value.</value>
    public T Value
    {
      get
      {
        // An ArgumentValue created without an argument reads as null instead of throwing.
        if (Argument == null)
        {
          return null;
        }

        // This is a direct cast. An unparsed argument yields null, and a value of another type
        // throws InvalidCastException. T must be a reference type, so numeric values cannot be
        // read through this class.
        return (T)Argument.Value;
      }
    }

    #endregion
  }
}
