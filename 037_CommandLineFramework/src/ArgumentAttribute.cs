using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using CommandLineFramework.Resources;

namespace CommandLineFramework
{
  /// <summary>
  /// Defines an argument for a command.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public class ArgumentAttribute : Attribute
  {
    #region Properties

    /// <summary>
    /// Gets the primary name for this argument.
    /// </summary>
    /// <value>The name.</value>
    public string Name { get; protected set; }

    /// <summary>
    /// Gets a list alternate names for this argument. Or null if
    /// no alternate names were specified.
    /// </summary>
    /// <value>The alternate names.</value>
    public List<string> AlternateNames { get; protected set; }

    /// <summary>
    /// Gets the type of the data value for this argument.
    /// </summary>
    /// <value>The type of the data.</value>
    public Type DataType { get; protected set; }

    /// <summary>
    /// Gets a value indicating whether this argument is required.
    /// </summary>
    /// <value>
    /// 	<see langword="true"/> if this argument is required; otherwise, <see langword="false"/>.
    /// </value>
    public bool IsRequired
    {
      get
      {
        return ((Properties & ArgumentProperties.Required) == ArgumentProperties.Required);
      }
    }

    /// <summary>
    /// Gets a value indicating whether this argument's name is case sensitive.
    /// </summary>
    /// <value>
    /// 	<see langword="true"/> if this argument's name is case sensitive; otherwise, <see langword="false"/>.
    /// </value>
    public bool IsCaseSensitive
    {
      get
      {
        return ((Properties & ArgumentProperties.CaseSensitive) == ArgumentProperties.CaseSensitive);
      }
    }

    /// <summary>
    /// Gets a value indicating if this argument requires a name; otherwise
    /// this argument is just the positional argument after any arguments 
		/// named command.
    /// </summary>
    /// <value>
    /// 	<see langword="true"/> if this argument's name is required; otherwise, <see langword="false"/>.
    /// </value>
    public bool IsNameNotRequired
    {
      get
      {
        return ((Properties & ArgumentProperties.NameNotRequired) == ArgumentProperties.NameNotRequired);
      }
    }

    /// <summary>
    /// Gets the properties for this argument.
    /// </summary>
    /// <value>The properties.</value>
    private ArgumentProperties Properties { get; set; }

    /// <summary>
    /// Gets the value for this argument, or null if no value was set.
    /// </summary>
    /// <value>The value.</value>
    public object Value { get; protected set; }

    #endregion

    #region Initialization

    /// <summary>
    /// Initializes a new instance of the <see cref="ArgumentAttribute"/> class.
    /// </summary>
    /// <param name="names">The name(s) of the argument(s), seperated by |.</param>
    /// <param name="dataType">Type of the data required values for this argument.</param>
    /// <param name="properties">The properties.</param>
    public ArgumentAttribute(string names, Type dataType, ArgumentProperties properties)
    {
      AlternateNames = null;
      DataType = dataType;
      Properties = properties;
      Value = null;

      // A positional argument with no DataType would accept any word without consuming it, so it
      // would always report a match. Requiring a type means it consumes exactly one word.
      if (IsNameNotRequired && DataType == null)
      {
        throw new CommandFrameworkException("An ArgumentAttribute whose name is not required must define a non-null DataType.");
      }

      // Names are parsed last. An empty or null names string leaves Name null instead of throwing,
      // which the parameterless CommandAttribute relies on.
      parseNames(names);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ArgumentAttribute"/> class for
    /// an argument that doesn't take a value.
    /// </summary>
    /// <param name="names">The name(s) of the argument(s), seperated by |.</param>
    public ArgumentAttribute(string names)
      :
      this(names, null, ArgumentProperties.None)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ArgumentAttribute"/> class for
    /// an argument that takes a value.
    /// </summary>
    /// <param name="names">The name(s) of the argument(s), seperated by |.</param>
    /// <param name="dataType">Type of the data required values for this argument.</param>
    public ArgumentAttribute(string names, Type dataType)
      :
      this(names, dataType, ArgumentProperties.None)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ArgumentAttribute"/> class.
    /// </summary>
    /// <param name="names">The name(s) of the argument(s), seperated by |.</param>
    /// <param name="properties">The properties.</param>
    public ArgumentAttribute(string names, ArgumentProperties properties)
      :
      this(names, null, properties)
    {
    }


    #endregion

    #region Method Overrides

    /// <summary>
    /// Returns a <see cref="T:System.String"/> that represents this object instance.
    /// </summary>
    /// <returns>A <see cref="T:System.String"/> that represents this objects.</returns>
    public override string ToString()
    {
      if (Name == null)
      {
        return "<No Name>";
      }

      // This uses the virtual identifier, so CommandAttribute prints bare names. For "out|o" the
      // result is "-out (-o)".
      StringBuilder sb = new StringBuilder(ArgumentIdentifier + Name);
      if (AlternateNames != null && AlternateNames.Count > 0)
      {
        sb.Append(" (");
        StringBuilder altBuilder = new StringBuilder();
        foreach (string altName in AlternateNames)
        {
          if (altBuilder.Length > 0)
          {
            altBuilder.Append("|");
          }

          altBuilder.Append(ArgumentIdentifier + altName);
        }

        sb.Append(altBuilder.ToString());
        sb.Append(")");
      }

      return sb.ToString();
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets the preferred argument identifier.
    /// </summary>
    /// <value>The preferred argument identifier.</value>
    protected virtual string ArgumentIdentifier
    {
      get
      {
        return LocalStrings.ArgumentIdentifier;
      }
    }

    #endregion

    #region Functionality

    /// <summary>
    /// Attempts to parse this argument from a collection of arguments.
    /// May also throw a <see cref="CommandArgumentException"/>.
    /// </summary>
    /// <param name="arguments">The arguments.</param>
    /// <returns>
    /// <see langword="true"/> if this argument was parse; otherwise, <see langword="false"/>.
    /// </returns>
    public virtual bool Parse(ref List<string> arguments)
    {
      if (arguments == null || arguments.Count == 0)
      {
        return false;
      }

      if (IsNameNotRequired)
      {
        // The argument string came in without its identifier.  Make
        // sure we haven't acciedntly caught an argument that we don't
        // know about.  One thing to note is that any extra arguments
        // will cause other ArgumentsAttributes to fail.
        if (arguments[0].StartsWith(LocalStrings.ArgumentIdentifier))
        {
          return false;
        }
      }
      else
      {
        // Only the first character is stripped before matching, so "-out" is compared as "out".
        // The prefix is not checked here; Equals decides the match.
        if (!Equals(arguments[0].Substring(1))) 
        {
          return false;
        }

        // The name word is removed before the value checks, so the candidate value is always at
        // index 0.
        arguments.RemoveAt(0);
      }

      // No data to parse; value is just whether it was specified.
      if (DataType == null)
      {
        // A flag argument consumes only its name. Its Value stays null, and EnteredString reports
        // it as True.
        return true;
      }

      // We must have data at this point, and if not, then it's an error.
      if (arguments.Count == 0 || (arguments.Count > 0 && arguments[0].StartsWith(LocalStrings.ArgumentIdentifier)))
      {
        throw new CommandUsageException(string.Format(LocalStrings.ArgumentMissingRequiredValueFormat, Name));
      }

      // We must have a null value at this point, if not, then it's an error.
      if (Value != null)
      {
        throw new CommandUsageException(string.Format(LocalStrings.ArgumentHasMultipleValuesFormat, Name, Value, arguments[0]));
      }

      // Check for a string.
      if (DataType == typeof(string))
      {
        Value = arguments[0];
        arguments.RemoveAt(0);
        return true;
      }

      // Check for a type converter.
      TypeConverter converter = TypeDescriptor.GetConverter(DataType);
      if (converter != null)
      {
        // IsValid is checked first so that bad text is reported as a CommandArgumentException
        // naming the argument, rather than as whatever the converter throws.
        if (!converter.IsValid(arguments[0]))
        {
          throw new CommandArgumentException(string.Format(LocalStrings.ArgumentValueInvalidError, Name));
        }

        Value = converter.ConvertFromString(arguments[0]);
        // The value word is consumed only after a successful conversion. When validation fails,
        // the list is left with the value still at index 0.
        arguments.RemoveAt(0);
        return true;
      }

      throw new CommandArgumentException(string.Format(LocalStrings.ArgumentValueInvalidError, Name));
    }

    /// <summary>
    /// Returns a <see cref="String"/> value that describes the argument as defined.
    /// </summary>
    /// <returns>The defined string.</returns>
    public virtual string DefinedString()
    {
      StringBuilder sb = new StringBuilder(ToString());
      if (DataType != null)
      {
        // DataType.ToString gives the full type name, e.g. ", System.Int32".
        sb.Append(", " + DataType.ToString());
      }

      if (IsRequired)
      {
        sb.Append(", Required");
      }

      if (IsCaseSensitive)
      {
        sb.Append(", Case Sensitive");
      }

      return sb.ToString();
    }

    /// <summary>
    /// Returns a <see cref="String"/> value that describes the argument as entered.
    /// </summary>
    /// <returns>The entered string.</returns>
    public virtual string EnteredString()
    {
      StringBuilder sb = new StringBuilder(ArgumentIdentifier + Name + ": ");
      // A null Value means a flag that was given, or an argument that was never parsed. Both print
      // as True.
      if (Value == null)
      {
        sb.Append("True");
      }
      else
      {
        sb.Append(Value.ToString());
      }

      return sb.ToString();
    }

    #endregion

    #region Comparison

    /// <summary>
    /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <param name="otherArgument">The other <see cref="ArgumentAttribute"/> to compare.</param>
    /// <returns>
    /// <see langword="true"/> if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, <see langword="false"/>.
    /// </returns>
    /// <exception cref="T:System.NullReferenceException">
    /// The <paramref name="otherArgument"/> parameter is null.
    /// </exception>
    public bool Equals(ArgumentAttribute otherArgument)
    {
      // Two arguments are equal only if each one's names match the other's. The two may differ in
      // case sensitivity, so a one-way match is not enough.
      return Equals(otherArgument, true);
    }

    /// <summary>
    /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <param name="otherArgument">The other <see cref="ArgumentAttribute"/> to compare.</param>
    /// <param name="mirror">if set to <see langword="true"/> [mirror].</param>
    /// <returns>
    /// <see langword="true"/> if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, <see langword="false"/>.
    /// </returns>
    /// <exception cref="T:System.NullReferenceException">
    /// The <paramref name="otherArgument"/> parameter is null.
    /// </exception>
    private bool Equals(ArgumentAttribute otherArgument, bool mirror)
    {
      // The mirror flag stops the reverse check from recursing again. For example, case-sensitive
      // "Out" and case-insensitive "out": the insensitive side accepts "Out", but the sensitive
      // side rejects "out", so the two are not equal.
      if (Equals(otherArgument.Name))
      {
        if (!mirror)
        {
          return true;
        }

        return otherArgument.Equals(this, false);
      }

      if (otherArgument.AlternateNames != null)
      {
        foreach (string name in otherArgument.AlternateNames)
        {
          if (Equals(name))
          {
            if (!mirror)
            {
              return true;
            }

            return otherArgument.Equals(this, false);
          }
        }
      }

      return false;
    }

    /// <summary>
    /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>
    /// .
    /// </summary>
    /// <param name="name">The name.</param>
    /// <returns>
    /// <see langword="true"/> if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, <see langword="false"/>.
    /// </returns>
    public bool Equals(string name)
    {
      // A null or empty name matches only an argument that has no Name. It never matches one
      // through its alternates.
      if (string.IsNullOrEmpty(name))
      {
        return string.IsNullOrEmpty(Name);
      }

      // Case-sensitive names compare with the current culture. Insensitive names use the invariant
      // culture, so case folding for them does not vary with the user's locale.
      if (name.Equals(Name, (IsCaseSensitive ? StringComparison.CurrentCulture : StringComparison.InvariantCultureIgnoreCase)))
      {
        return true;
      }

      if (AlternateNames != null)
      {
        foreach (string alt in AlternateNames)
        {
          if (name.Equals(alt, (IsCaseSensitive ? StringComparison.CurrentCulture : StringComparison.InvariantCultureIgnoreCase)))
          {
            return true;
          }
        }
      }

      return false;
    }

    #endregion

    #region Initialization Helper Methods

    /// <summary>
    /// Parses the name(s).
    /// </summary>
    /// <param name="names">The name(s).</param>
    private void parseNames(string names)
    {
      // A null Name makes ToString return "<No Name>". It also makes CommandAttribute.Parse never
      // match.
      if (string.IsNullOrEmpty(names))
      {
        Name = null;
        return;
      }

      // Parse the attribute if there are multiple names.
      if (names.Contains("|"))
      {
        string[] attributeNames = names.Split('|');
        // An empty primary name, as in "|o", is rejected. Empty alternates, as in "out||o", are
        // skipped.
        if (string.IsNullOrEmpty(attributeNames[0]))
        {
          throw new CommandFrameworkException("Command name is null or empty.");
        }

        // Prepare the names.
        Name = attributeNames[0];
        for (int i = 1; i < attributeNames.Length; i++)
        {
          if (!string.IsNullOrEmpty(attributeNames[i]))
          {
            // AlternateNames is created only when at least one non-empty alternate exists.
            // Otherwise it stays null, and readers must check for null.
            if (AlternateNames == null)
            {
              AlternateNames = new List<string>();
            }

            AlternateNames.Add(attributeNames[i]);
          }
        }
      }
      else
      {
        Name = names;
      }
    }

    #endregion
  }
}
