using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using Dorbeza.BraveTo;
namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerProfileResult : global::System.IEquatable<CustomerProfileResult>, ICustomerProfileResult
    {
        public CustomerProfileResult(ICustomerProfile_Customer_profile customer_Profile, ICustomerProfile_Customer_storeSettings customer_StoreSettings, ICustomerProfile_Customer_preferences customer_Preferences)
        {
            Customer_profile = customer_Profile;
            Customer_storeSettings = customer_StoreSettings;
            Customer_preferences = customer_Preferences;
        }

        public ICustomerProfile_Customer_profile Customer_profile { get; }

        public ICustomerProfile_Customer_storeSettings Customer_storeSettings { get; }

        public ICustomerProfile_Customer_preferences Customer_preferences { get; }

        /// <inheritdoc />
        public virtual bool Equals(CustomerProfileResult other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return (Customer_profile == default && other.Customer_profile == default ||
                Customer_profile != default && Customer_profile.Equals(other.Customer_profile)) &&
                (Customer_storeSettings == default && other.Customer_storeSettings == default ||
                Customer_storeSettings != default && Customer_storeSettings.Equals(other.Customer_storeSettings)) &&
                (Customer_preferences == default && other.Customer_preferences == default ||
                Customer_preferences != default && Customer_preferences.Equals(other.Customer_preferences));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CustomerProfileResult)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            int hash = 5;
            unchecked
            {
                if (Customer_profile != default)
                {
                    hash ^= 397 * Customer_profile.GetHashCode();
                }

                if (Customer_storeSettings != default)
                {
                    hash ^= 397 * Customer_storeSettings.GetHashCode();
                }

                if (Customer_preferences != default)
                {
                    hash ^= 397 * Customer_preferences.GetHashCode();
                }
            }

            return hash;
        }
    }
}
namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerProfile_Customer_profile_CustomerProfile : global::System.IEquatable<CustomerProfile_Customer_profile_CustomerProfile>, ICustomerProfile_Customer_profile_CustomerProfile, ICustomerProfile_Customer_profile
    {
        public CustomerProfile_Customer_profile_CustomerProfile(ICustomerProfile_Customer_profile_CosmosPlatformRoles cosmosPlatformRoles, string firstName, string lastName, string email, string nickname)
        {
            CosmosPlatformRoles = cosmosPlatformRoles;
            FirstName = firstName;
            LastName = lastName;
            Email = email;
            Nickname = nickname;
        }

        public ICustomerProfile_Customer_profile_CosmosPlatformRoles CosmosPlatformRoles { get; }

        public string FirstName { get; }

        public string LastName { get; }

        public string Email { get; }

        public string Nickname { get; }

        /// <inheritdoc />
        public virtual bool Equals(CustomerProfile_Customer_profile_CustomerProfile other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return CosmosPlatformRoles.Equals(other.CosmosPlatformRoles) &&
                (FirstName == default && other.FirstName == default ||
                FirstName != default && FirstName.Equals(other.FirstName)) &&
                (LastName == default && other.LastName == default ||
                LastName != default && LastName.Equals(other.LastName)) &&
                Email.Equals(other.Email) &&
                (Nickname == default && other.Nickname == default ||
                Nickname != default && Nickname.Equals(other.Nickname));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CustomerProfile_Customer_profile_CustomerProfile)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            int hash = 5;
            unchecked
            {
                hash ^= 397 * CosmosPlatformRoles.GetHashCode();
                if (FirstName != default)
                {
                    hash ^= 397 * FirstName.GetHashCode();
                }

                if (LastName != default)
                {
                    hash ^= 397 * LastName.GetHashCode();
                }

                hash ^= 397 * Email.GetHashCode();
                if (Nickname != default)
                {
                    hash ^= 397 * Nickname.GetHashCode();
                }
            }

            return hash;
        }
    }
}
namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerProfile_Customer_preferences_CustomerPreferences : global::System.IEquatable<CustomerProfile_Customer_preferences_CustomerPreferences>, ICustomerProfile_Customer_preferences_CustomerPreferences, ICustomerProfile_Customer_preferences
    {
        public CustomerProfile_Customer_preferences_CustomerPreferences(bool? isMarketingOptedIn, bool? isSharingProfileWithPartners)
        {
            IsMarketingOptedIn = isMarketingOptedIn;
            IsSharingProfileWithPartners = isSharingProfileWithPartners;
        }

        public bool? IsMarketingOptedIn { get; }

        public bool? IsSharingProfileWithPartners { get; }

        /// <inheritdoc />
        public virtual bool Equals(CustomerProfile_Customer_preferences_CustomerPreferences other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return (IsMarketingOptedIn == default && other.IsMarketingOptedIn == default ||
                IsMarketingOptedIn != default && IsMarketingOptedIn.Equals(other.IsMarketingOptedIn)) &&
                (IsSharingProfileWithPartners == default && other.IsSharingProfileWithPartners == default ||
                IsSharingProfileWithPartners != default && IsSharingProfileWithPartners.Equals(other.IsSharingProfileWithPartners));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CustomerProfile_Customer_preferences_CustomerPreferences)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            int hash = 5;
            unchecked
            {
                if (IsMarketingOptedIn != default)
                {
                    hash ^= 397 * IsMarketingOptedIn.GetHashCode();
                }

                if (IsSharingProfileWithPartners != default)
                {
                    hash ^= 397 * IsSharingProfileWithPartners.GetHashCode();
                }
            }

            return hash;
        }
    }
}
