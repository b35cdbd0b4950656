using System;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Represents a postal and contact address.
    /// </summary>
    public sealed class Address
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Address" /> class.
        /// </summary>
        /// <param name="salutation">The salutation.</param>
        /// <param name="name1">The name1.</param>
        /// <param name="name2">The name2.</param>
        /// <param name="street">The street.</param>
        /// <param name="city">The city.</param>
        /// <param name="country">The country.</param>
        /// <param name="fao">The fao.</param>
        /// <param name="phone1">The phone1.</param>
        /// <param name="phone2">The phone2.</param>
        /// <param name="telefax">The telefax.</param>
        /// <param name="eMail">The e mail.</param>
        /// <exception cref="ArgumentNullException">
        /// salutation
        /// or
        /// name1
        /// or
        /// name2
        /// or
        /// street
        /// or
        /// city
        /// or
        /// country
        /// or
        /// fao
        /// or
        /// phone1
        /// or
        /// phone2
        /// or
        /// telefax
        /// or
        /// eMail
        /// </exception>
        public Address(string salutation, string name1, string name2, string street, string city, string country, string fao, string phone1, string phone2, string telefax, string eMail)
        {
            // Every field is required to be non-null; an absent value is passed as an empty
            // string, as CreateEmpty does, never as null.
            Salutation = salutation ?? throw new ArgumentNullException(nameof(salutation));
            Name1 = name1 ?? throw new ArgumentNullException(nameof(name1));
            Name2 = name2 ?? throw new ArgumentNullException(nameof(name2));
            Street = street ?? throw new ArgumentNullException(nameof(street));
            City = city ?? throw new ArgumentNullException(nameof(city));
            Country = country ?? throw new ArgumentNullException(nameof(country));
            Fao = fao ?? throw new ArgumentNullException(nameof(fao));
            Phone1 = phone1 ?? throw new ArgumentNullException(nameof(phone1));
            Phone2 = phone2 ?? throw new ArgumentNullException(nameof(phone2));
            Telefax = telefax ?? throw new ArgumentNullException(nameof(telefax));
            EMail = eMail ?? throw new ArgumentNullException(nameof(eMail));
        }
        #region Properties

        /// <summary>
        /// Gets the salutation.
        /// </summary>
        /// <value>
        /// The salutation.
        /// </value>
        public string Salutation { get; }

        /// <summary>
        /// Gets the name1.
        /// </summary>
        /// <value>
        /// The name1.
        /// </value>
        public string Name1 { get; }

        /// <summary>
        /// Gets the name2.
        /// </summary>
        /// <value>
        /// The name2.
        /// </value>
        public string Name2 { get; }

        /// <summary>
        /// Gets the street.
        /// </summary>
        /// <value>
        /// The street.
        /// </value>
        public string Street { get; }

        /// <summary>
        /// Gets the city.
        /// </summary>
        /// <value>
        /// The city.
        /// </value>
        public string City { get; }

        /// <summary>
        /// Gets the country.
        /// </summary>
        /// <value>
        /// The country.
        /// </value>
        public string Country { get; }

        /// <summary>
        /// Gets the fao.
        /// </summary>
        /// <value>
        /// The fao.
        /// </value>
        public string Fao { get; }

        /// <summary>
        /// Gets the phone1.
        /// </summary>
        /// <value>
        /// The phone1.
        /// </value>
        public string Phone1 { get; }

        /// <summary>
        /// Gets the phone2.
        /// </summary>
        /// <value>
        /// The phone2.
        /// </value>
        public string Phone2 { get; }

        /// <summary>
        /// Gets the telefax.
        /// </summary>
        /// <value>
        /// The telefax.
        /// </value>
        public string Telefax { get; }

        /// <summary>
        /// Gets the e-mail address; like every other field it is never null once constructed.
        /// </summary>
        public string EMail { get; }
        #endregion
        #region Methods
        /// <summary>
        /// Builds an address whose eleven fields are all empty strings, so a caller with no address
        /// data still passes the null checks and readers never see null.
        /// </summary>
        public static Address CreateEmpty()
        {
            // The eleven arguments follow the constructor order, salutation through e-mail;
            // swapping two of them still compiles, because all are strings.
            return new Address(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }

        #endregion
    }
}
