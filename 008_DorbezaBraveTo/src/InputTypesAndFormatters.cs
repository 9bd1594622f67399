/*
 * Defines GraphQL input objects for a client, plus the serializers that turn them into request
 * values. Each input class stores a value and a was-set flag for every field. Any property setter
 * raises that field's flag, and the explicit IsXSet interface members expose it. A formatter class
 * then reads those flags and emits name/value pairs only for fields that were set, passing each
 * value to a scalar or enum formatter that Initialize fetched by GraphQL type name, so Initialize
 * must run before Format. Equality and hashing use field values only and ignore the flags, and a
 * separate serializer maps the OperatingSystem enum to and from its GraphQL strings.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Ordering input that pairs a direction with a field. Each property keeps a value and a flag
    /// recording whether its setter ever ran, so a serializer reading the state interface can tell
    /// an unset field from one explicitly set to the enum's zero value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementSearchOrderByInput : global::Dorbeza.BraveTo.State.IElementSearchOrderByInputInfo, global::System.IEquatable<ElementSearchOrderByInput>
    {
        /// <summary>
        /// Backing value for Direction; it holds the enum's zero value until something is assigned.
        /// </summary>
        private global::Dorbeza.BraveTo.OrderDirection _value_direction;
        /// <summary>
        /// Set to true by the first assignment to Direction and never cleared by any member shown,
        /// even when the assigned value equals the default.
        /// </summary>
        private bool _set_direction;
        private global::Dorbeza.BraveTo.ElementSearchOrderByField _value_field;
        private bool _set_field;

        /// <summary>
        /// Null is never equal, the same reference always is, and a differing runtime type is
        /// unequal. That last rule means an instance of a derived class never equals a base
        /// instance, which keeps the comparison symmetric. Otherwise the typed overload decides.
        /// </summary>
        public override bool Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (((global::System.Object)obj).GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ElementSearchOrderByInput)obj);
        }

        /// <summary>
        /// Repeats the null, reference and type checks because callers may reach this overload
        /// directly with a typed argument.
        /// </summary>
        public virtual bool Equals(global::Dorbeza.BraveTo.ElementSearchOrderByInput? other)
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

            // Compares values only, so the set flags play no part. An instance whose Direction was
            // never assigned equals one where Direction was set explicitly to the same zero value.
            return Direction.Equals(other.Direction) &&
                Field.Equals(other.Field);
        }

        /// <summary>
        /// Starts at 5 and XORs in 397 times each field's hash. unchecked lets the multiplication
        /// wrap instead of throwing when overflow checking is enabled. Because only values feed the
        /// hash, it stays consistent with Equals, which also ignores the flags.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * Direction.GetHashCode();
                hash ^= 397 * Field.GetHashCode();

                return hash;
            }
        }

        public global::Dorbeza.BraveTo.OrderDirection Direction
        {
            get { return _value_direction; }
            set
            {
                // Any assignment counts as set, including one that stores the value already
                // present.
                _set_direction = true;
                _value_direction = value;
            }
        }

        /// <summary>
        /// Explicit interface implementation, so the flag can be read only through the state
        /// interface, which is how a formatter checks it; it is not part of the public surface of
        /// the class.
        /// </summary>
        bool global::Dorbeza.BraveTo.State.IElementSearchOrderByInputInfo.IsDirectionSet
            => _set_direction;

        public global::Dorbeza.BraveTo.ElementSearchOrderByField Field
        {
            get { return _value_field; }
            set
            {
                _set_field = true;
                _value_field = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.IElementSearchOrderByInputInfo.IsFieldSet
            => _set_field;
    }

    /// <summary>
    /// Represents the InputObject PagingInput.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PagingInputInputValueFormatter
        : StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Holds null until Initialize runs. Calling Format before that fails as soon as a set
        /// field needs formatting, though an instance with no set fields still formats to an empty
        /// list.
        /// </summary>
        private StrawberryShake.Serialization.IInputValueFormatter _intFormatter = default!;

        /// <summary>
        /// GraphQL input type name that this formatter reports.
        /// </summary>
        public string TypeName => "PagingInput";

        /// <summary>
        /// Looks up the Int scalar formatter once, so the limit and offset fields both reuse it on
        /// every Format call.
        /// </summary>
        public void Initialize(StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        /// <summary>
        /// Turns a PagingInput into a list of GraphQL field-name/value pairs holding only the
        /// fields whose flags are set.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                // A null input object maps to a null value, not to an empty list.
                return null;
            }

            // Both patterns bind the same object. obj reads the public values, and state reads the
            // explicit set flags. Anything that is not a PagingInput throws ArgumentException.
            if (runtimeValue is not global::Dorbeza.BraveTo.PagingInput obj ||
                runtimeValue is not global::Dorbeza.BraveTo.State.IPagingInputInfo state)
            {
                throw new global::System.ArgumentException("runtimeValue");
            }

            // Pairs are added in a fixed order, limit then offset. An unset field adds no key at
            // all, which differs from a key with a null value. Example: new PagingInput { Limit =
            // 20 } yields a single pair, limit with the Int formatter's result for 20, and no
            // offset key.
            var fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            if (state.IsLimitSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("limit", FormatLimit(obj.Limit)));
            }

            if (state.IsOffsetSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("offset", FormatOffset(obj.Offset)));
            }

            return fields;
        }


        /// <summary>
        /// Limit is a non-nullable int, so there is no null branch and the value goes straight to
        /// the Int formatter.
        /// </summary>
        private object? FormatLimit(int input)
        {
            return _intFormatter.Format(input);
        }

        private object? FormatOffset(int input)
        {
            return _intFormatter.Format(input);
        }
    }

    /// <summary>
    /// A pagination options input.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PagingInput : global::Dorbeza.BraveTo.State.IPagingInputInfo, global::System.IEquatable<PagingInput>
    {
        /// <summary>
        /// Backing value for Limit; it is 0 until assigned. Equals cannot tell that default from an
        /// explicit 0, but the formatter can, through _set_limit.
        /// </summary>
        private int _value_limit;
        private bool _set_limit;
        private int _value_offset;
        private bool _set_offset;

        public override bool Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (((global::System.Object)obj).GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.PagingInput)obj);
        }

        public virtual bool Equals(global::Dorbeza.BraveTo.PagingInput? other)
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

            // Compares Limit and Offset by value; the set flags are ignored.
            return Limit.Equals(other.Limit) &&
                Offset.Equals(other.Offset);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                // Example: Limit 10 and Offset 0. An int's hash code is the int itself, so this
                // step gives 5 ^ 3970 = 3975, and the next step gives 3975 ^ 0 = 3975.
                hash ^= 397 * Limit.GetHashCode();
                hash ^= 397 * Offset.GetHashCode();

                return hash;
            }
        }

        public int Limit
        {
            get { return _value_limit; }
            set
            {
                // The flag and the value are written together, so from this point on Format treats
                // limit as present.
                _set_limit = true;
                _value_limit = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.IPagingInputInfo.IsLimitSet
            => _set_limit;

        public int Offset
        {
            get { return _value_offset; }
            set
            {
                _set_offset = true;
                _value_offset = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.IPagingInputInfo.IsOffsetSet
            => _set_offset;
    }

    /// <summary>
    /// Represents the InputObject ProductRefInput.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductRefInputInputValueFormatter
        : StrawberryShake.Serialization.IInputObjectFormatter
    {
        private StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
        /// <summary>
        /// Fetched by the name ProductType, so it is whichever formatter the resolver returns for
        /// that enum.
        /// </summary>
        private StrawberryShake.Serialization.IInputValueFormatter _productTypeFormatter = default!;

        public string TypeName => "ProductRefInput";

        /// <summary>
        /// Both formatters are resolved once here, and FormatProductId and FormatProductType rely
        /// on them being assigned.
        /// </summary>
        public void Initialize(StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _productTypeFormatter = serializerResolver.GetInputValueFormatter("ProductType");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // The same object is bound twice, once for values and once for set flags; any other
            // runtime type throws ArgumentException.
            if (runtimeValue is not global::Dorbeza.BraveTo.ProductRefInput obj ||
                runtimeValue is not global::Dorbeza.BraveTo.State.IProductRefInputInfo state)
            {
                throw new global::System.ArgumentException("runtimeValue");
            }

            // When both flags are set, productId comes before productType. With neither set, the
            // result is an empty list, not null.
            var fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            if (state.IsProductIdSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("productId", FormatProductId(obj.ProductId)));
            }

            if (state.IsProductTypeSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("productType", FormatProductType(obj.ProductType)));
            }

            return fields;
        }


        /// <summary>
        /// ProductId is treated as required. If its flag is set but the value is null, Format
        /// throws ArgumentNullException instead of sending a null. Leaving ProductId unset skips
        /// this method entirely, so no exception occurs.
        /// </summary>
        private object? FormatProductId(string input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }
            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// An enum cannot be null, so the boxed value goes straight to the ProductType formatter
        /// with no check.
        /// </summary>
        private object? FormatProductType(global::Dorbeza.BraveTo.ProductType input)
        {
            return _productTypeFormatter.Format(input);
        }
    }

    /// <summary>
    /// Defines the input for the product reference.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductRefInput : global::Dorbeza.BraveTo.State.IProductRefInputInfo, global::System.IEquatable<ProductRefInput>
    {
        /// <summary>
        /// Reference-typed backing value; it is null until assigned.
        /// </summary>
        private string _value_productId;
        private bool _set_productId;
        private global::Dorbeza.BraveTo.ProductType _value_productType;
        private bool _set_productType;

        public override bool Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (((global::System.Object)obj).GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductRefInput)obj);
        }

        public virtual bool Equals(global::Dorbeza.BraveTo.ProductRefInput? other)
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

            // String.Equals on ProductId is ordinal and case-sensitive, so "A1" and "a1" are
            // unequal. ProductType compares enum values.
            return ProductId.Equals(other.ProductId) &&
                ProductType.Equals(other.ProductType);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * ProductId.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();

                return hash;
            }
        }

        public string ProductId
        {
            get { return _value_productId; }
            set
            {
                _set_productId = true;
                _value_productId = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.IProductRefInputInfo.IsProductIdSet
            => _set_productId;

        public global::Dorbeza.BraveTo.ProductType ProductType
        {
            get { return _value_productType; }
            set
            {
                _set_productType = true;
                _value_productType = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.IProductRefInputInfo.IsProductTypeSet
            => _set_productType;
    }

    /// <summary>
    /// Represents the InputObject ProductSearchOrderByInput.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchOrderByInputInputValueFormatter
        : StrawberryShake.Serialization.IInputObjectFormatter
    {
        private StrawberryShake.Serialization.IInputValueFormatter _orderDirectionFormatter = default!;
        private StrawberryShake.Serialization.IInputValueFormatter _productSearchOrderByFieldFormatter = default!;

        public string TypeName => "ProductSearchOrderByInput";

        public void Initialize(StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Both fields are enums, and each gets its own formatter, looked up by GraphQL type
            // name.
            _orderDirectionFormatter = serializerResolver.GetInputValueFormatter("OrderDirection");
            _productSearchOrderByFieldFormatter = serializerResolver.GetInputValueFormatter("ProductSearchOrderByField");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not global::Dorbeza.BraveTo.ProductSearchOrderByInput obj ||
                runtimeValue is not global::Dorbeza.BraveTo.State.IProductSearchOrderByInputInfo state)
            {
                throw new global::System.ArgumentException("runtimeValue");
            }

            var fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // Keys are the GraphQL field names, with direction before field. Example: an instance
            // with only Field set formats to one pair, field, and has no direction key.
            if (state.IsDirectionSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("direction", FormatDirection(obj.Direction)));
            }

            if (state.IsFieldSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("field", FormatField(obj.Field)));
            }

            return fields;
        }


        /// <summary>
        /// Passes the enum through unchanged; the resolved enum formatter decides the wire string
        /// and what to do with an undefined value.
        /// </summary>
        private object? FormatDirection(global::Dorbeza.BraveTo.OrderDirection input)
        {
            return _orderDirectionFormatter.Format(input);
        }

        private object? FormatField(global::Dorbeza.BraveTo.ProductSearchOrderByField input)
        {
            return _productSearchOrderByFieldFormatter.Format(input);
        }
    }

    /// <summary>
    /// The order of products.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductSearchOrderByInput : global::Dorbeza.BraveTo.State.IProductSearchOrderByInputInfo, global::System.IEquatable<ProductSearchOrderByInput>
    {
        /// <summary>
        /// Same layout as ElementSearchOrderByInput, but Field uses ProductSearchOrderByField. The
        /// two classes never compare equal, because Equals requires identical runtime types.
        /// </summary>
        private global::Dorbeza.BraveTo.OrderDirection _value_direction;
        private bool _set_direction;
        private global::Dorbeza.BraveTo.ProductSearchOrderByField _value_field;
        private bool _set_field;

        public override bool Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (((global::System.Object)obj).GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductSearchOrderByInput)obj);
        }

        public virtual bool Equals(global::Dorbeza.BraveTo.ProductSearchOrderByInput? other)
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

            return Direction.Equals(other.Direction) &&
                Field.Equals(other.Field);
        }

        /// <summary>
        /// Both fields are enums, so their hash codes come from their underlying numeric values.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * Direction.GetHashCode();
                hash ^= 397 * Field.GetHashCode();

                return hash;
            }
        }

        public global::Dorbeza.BraveTo.OrderDirection Direction
        {
            get { return _value_direction; }
            set
            {
                _set_direction = true;
                _value_direction = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.IProductSearchOrderByInputInfo.IsDirectionSet
            => _set_direction;

        public global::Dorbeza.BraveTo.ProductSearchOrderByField Field
        {
            get { return _value_field; }
            set
            {
                _set_field = true;
                _value_field = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.IProductSearchOrderByInputInfo.IsFieldSet
            => _set_field;
    }

    /// <summary>
    /// Represents the InputObject SystemInfoInput.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SystemInfoInputInputValueFormatter
        : StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// A single String formatter serves all six string fields.
        /// </summary>
        private StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "SystemInfoInput";

        public void Initialize(StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Checks up to six flags in a fixed order (debugFilePath, hub, os, product, systemId,
        /// timestamp) and adds one pair for each flag that is set.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not global::Dorbeza.BraveTo.SystemInfoInput obj ||
                runtimeValue is not global::Dorbeza.BraveTo.State.ISystemInfoInputInfo state)
            {
                throw new global::System.ArgumentException("runtimeValue");
            }

            var fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // A field set to null still produces its key, with a null value, because each helper
            // below passes null through instead of throwing; only an unset field is left out.
            // Example: setting just Hub = null yields one pair, hub with null.
            if (state.IsDebugFilePathSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("debugFilePath", FormatDebugFilePath(obj.DebugFilePath)));
            }

            if (state.IsHubSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("hub", FormatHub(obj.Hub)));
            }

            if (state.IsOsSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("os", FormatOs(obj.Os)));
            }

            if (state.IsProductSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("product", FormatProduct(obj.Product)));
            }

            if (state.IsSystemIdSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("systemId", FormatSystemId(obj.SystemId)));
            }

            if (state.IsTimestampSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("timestamp", FormatTimestamp(obj.Timestamp)));
            }

            return fields;
        }


        /// <summary>
        /// Optional string: null is returned as is and never reaches the String formatter.
        /// </summary>
        private object? FormatDebugFilePath(string input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatHub(string input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatOs(string input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// Like the other five helpers here, this one treats null as an allowed value.
        /// </summary>
        private object? FormatProduct(string input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        private object? FormatSystemId(string input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// Timestamp is a string in this class, so it is handled like the other strings and no date
        /// parsing takes place in this method.
        /// </summary>
        private object? FormatTimestamp(string input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }
    }

    /// <summary>
    /// Defines the information for the system.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class SystemInfoInput : global::Dorbeza.BraveTo.State.ISystemInfoInputInfo, global::System.IEquatable<SystemInfoInput>
    {
        /// <summary>
        /// Six string fields, each paired with a set flag; any of them may hold null.
        /// </summary>
        private string _value_debugFilePath;
        private bool _set_debugFilePath;
        private string _value_hub;
        private bool _set_hub;
        private string _value_os;
        private bool _set_os;
        private string _value_product;
        private bool _set_product;
        private string _value_systemId;
        private bool _set_systemId;
        private string _value_timestamp;
        private bool _set_timestamp;

        public override bool Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (((global::System.Object)obj).GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.SystemInfoInput)obj);
        }

        public virtual bool Equals(global::Dorbeza.BraveTo.SystemInfoInput? other)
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

            // Each string counts as equal when both sides are null or both hold equal text. A null
            // on one side only makes that pair unequal: a null this side fails both branches, and
            // a non-null string's Equals(null) returns false.
            return (DebugFilePath is null && other.DebugFilePath is null || DebugFilePath is not null && DebugFilePath.Equals(other.DebugFilePath)) &&
                (Hub is null && other.Hub is null || Hub is not null && Hub.Equals(other.Hub)) &&
                (Os is null && other.Os is null || Os is not null && Os.Equals(other.Os)) &&
                (Product is null && other.Product is null || Product is not null && Product.Equals(other.Product)) &&
                (SystemId is null && other.SystemId is null || SystemId is not null && SystemId.Equals(other.SystemId)) &&
                (Timestamp is null && other.Timestamp is null || Timestamp is not null && Timestamp.Equals(other.Timestamp));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                // Null fields are skipped, so they contribute nothing to the hash. An instance
                // with all six strings null hashes to 5.
                if (DebugFilePath is not null)
                {
                    hash ^= 397 * DebugFilePath.GetHashCode();
                }
                if (Hub is not null)
                {
                    hash ^= 397 * Hub.GetHashCode();
                }
                if (Os is not null)
                {
                    hash ^= 397 * Os.GetHashCode();
                }
                if (Product is not null)
                {
                    hash ^= 397 * Product.GetHashCode();
                }
                if (SystemId is not null)
                {
                    hash ^= 397 * SystemId.GetHashCode();
                }
                if (Timestamp is not null)
                {
                    hash ^= 397 * Timestamp.GetHashCode();
                }

                return hash;
            }
        }

        public string DebugFilePath
        {
            get { return _value_debugFilePath; }
            set
            {
                _set_debugFilePath = true;
                _value_debugFilePath = value;
            }
        }

        /// <summary>
        /// Read by the formatter to decide whether a debugFilePath key is sent at all, whatever
        /// value the property holds.
        /// </summary>
        bool global::Dorbeza.BraveTo.State.ISystemInfoInputInfo.IsDebugFilePathSet
            => _set_debugFilePath;

        public string Hub
        {
            get { return _value_hub; }
            set
            {
                _set_hub = true;
                _value_hub = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.ISystemInfoInputInfo.IsHubSet
            => _set_hub;

        public string Os
        {
            get { return _value_os; }
            set
            {
                _set_os = true;
                _value_os = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.ISystemInfoInputInfo.IsOsSet
            => _set_os;

        public string Product
        {
            get { return _value_product; }
            set
            {
                _set_product = true;
                _value_product = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.ISystemInfoInputInfo.IsProductSet
            => _set_product;

        public string SystemId
        {
            get { return _value_systemId; }
            set
            {
                _set_systemId = true;
                _value_systemId = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.ISystemInfoInputInfo.IsSystemIdSet
            => _set_systemId;

        public string Timestamp
        {
            get { return _value_timestamp; }
            set
            {
                _set_timestamp = true;
                _value_timestamp = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.ISystemInfoInputInfo.IsTimestampSet
            => _set_timestamp;
    }

    /// <summary>
    /// Represents the InputObject CheckoutLicenseInput.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class CheckoutLicenseInputInputValueFormatter
        : StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Resolved from the ID scalar rather than String, so the license id goes through the ID
        /// formatter even though the property type is string.
        /// </summary>
        private StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;
        private StrawberryShake.Serialization.IInputValueFormatter _licenseTypeFormatter = default!;
        private StrawberryShake.Serialization.IInputValueFormatter _productTypeFormatter = default!;

        public string TypeName => "CheckoutLicenseInput";

        /// <summary>
        /// All three lookups must succeed before Format can handle an instance whose fields are
        /// set.
        /// </summary>
        public void Initialize(StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _licenseTypeFormatter = serializerResolver.GetInputValueFormatter("LicenseType");
            _productTypeFormatter = serializerResolver.GetInputValueFormatter("ProductType");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not global::Dorbeza.BraveTo.CheckoutLicenseInput obj ||
                runtimeValue is not global::Dorbeza.BraveTo.State.ICheckoutLicenseInputInfo state)
            {
                throw new global::System.ArgumentException("runtimeValue");
            }

            var fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // Up to three keys are added, in the order licenseId, licenseType, productType, each
            // only when its flag is set.
            if (state.IsLicenseIdSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("licenseId", FormatLicenseId(obj.LicenseId)));
            }

            if (state.IsLicenseTypeSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("licenseType", FormatLicenseType(obj.LicenseType)));
            }

            if (state.IsProductTypeSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("productType", FormatProductType(obj.ProductType)));
            }

            return fields;
        }


        /// <summary>
        /// LicenseId is required. A value that is set but null throws ArgumentNullException instead
        /// of being sent as null.
        /// </summary>
        private object? FormatLicenseId(string input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }
            return _iDFormatter.Format(input);
        }

        /// <summary>
        /// Enum value passed boxed to the LicenseType formatter; there is no null case.
        /// </summary>
        private object? FormatLicenseType(global::Dorbeza.BraveTo.LicenseType input)
        {
            return _licenseTypeFormatter.Format(input);
        }

        private object? FormatProductType(global::Dorbeza.BraveTo.ProductType input)
        {
            return _productTypeFormatter.Format(input);
        }
    }

    /// <summary>
    /// Defines the arguments to checkout a license.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CheckoutLicenseInput : global::Dorbeza.BraveTo.State.ICheckoutLicenseInputInfo, global::System.IEquatable<CheckoutLicenseInput>
    {
        /// <summary>
        /// Null until assigned; the formatter rejects it only if it is both set and null.
        /// </summary>
        private string _value_licenseId;
        private bool _set_licenseId;
        private global::Dorbeza.BraveTo.LicenseType _value_licenseType;
        private bool _set_licenseType;
        private global::Dorbeza.BraveTo.ProductType _value_productType;
        private bool _set_productType;

        public override bool Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (((global::System.Object)obj).GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.CheckoutLicenseInput)obj);
        }

        public virtual bool Equals(global::Dorbeza.BraveTo.CheckoutLicenseInput? other)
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

            // All three fields compare by value, with LicenseId using ordinal, case-sensitive
            // string equality.
            return LicenseId.Equals(other.LicenseId) &&
                LicenseType.Equals(other.LicenseType) &&
                ProductType.Equals(other.ProductType);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                // Each of the three field hashes is multiplied by 397 and XORed into the running
                // value, starting at 5, with wrapping arithmetic.
                hash ^= 397 * LicenseId.GetHashCode();
                hash ^= 397 * LicenseType.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();

                return hash;
            }
        }

        public string LicenseId
        {
            get { return _value_licenseId; }
            set
            {
                _set_licenseId = true;
                _value_licenseId = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.ICheckoutLicenseInputInfo.IsLicenseIdSet
            => _set_licenseId;

        public global::Dorbeza.BraveTo.LicenseType LicenseType
        {
            get { return _value_licenseType; }
            set
            {
                _set_licenseType = true;
                _value_licenseType = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.ICheckoutLicenseInputInfo.IsLicenseTypeSet
            => _set_licenseType;

        public global::Dorbeza.BraveTo.ProductType ProductType
        {
            get { return _value_productType; }
            set
            {
                _set_productType = true;
                _value_productType = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.ICheckoutLicenseInputInfo.IsProductTypeSet
            => _set_productType;
    }

    /// <summary>
    /// Represents the InputObject ProductReviewTextInput.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductReviewTextInputInputValueFormatter
        : StrawberryShake.Serialization.IInputObjectFormatter
    {
        private StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "ProductReviewTextInput";

        public void Initialize(StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Text and Title share this one String formatter.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not global::Dorbeza.BraveTo.ProductReviewTextInput obj ||
                runtimeValue is not global::Dorbeza.BraveTo.State.IProductReviewTextInputInfo state)
            {
                throw new global::System.ArgumentException("runtimeValue");
            }

            var fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // text is added before title, each only when its flag is set.
            if (state.IsTextSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("text", FormatText(obj.Text)));
            }

            if (state.IsTitleSet)
            {
               fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("title", FormatTitle(obj.Title)));
            }

            return fields;
        }


        /// <summary>
        /// Text is optional, so null passes through and yields an explicit null value for the text
        /// key.
        /// </summary>
        private object? FormatText(string input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// Title is required. A null that was set here throws ArgumentNullException, unlike Text.
        /// </summary>
        private object? FormatTitle(string input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }
            return _stringFormatter.Format(input);
        }
    }

    /// <summary>
    /// Defines the text of a product review.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductReviewTextInput : global::Dorbeza.BraveTo.State.IProductReviewTextInputInfo, global::System.IEquatable<ProductReviewTextInput>
    {
        /// <summary>
        /// Text and Title start as null with their flags false, so a fresh instance formats to an
        /// empty list.
        /// </summary>
        private string _value_text;
        private bool _set_text;
        private string _value_title;
        private bool _set_title;

        public override bool Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (((global::System.Object)obj).GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.ProductReviewTextInput)obj);
        }

        public virtual bool Equals(global::Dorbeza.BraveTo.ProductReviewTextInput? other)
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

            // Text gets a null-aware comparison, while Title is compared by calling Equals on it
            // directly. This matches the formatter, which treats Text as optional and Title as
            // required.
            return (Text is null && other.Text is null || Text is not null && Text.Equals(other.Text)) &&
                Title.Equals(other.Title);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                // Text is hashed only when it is non-null; Title is always hashed.
                if (Text is not null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }
                hash ^= 397 * Title.GetHashCode();

                return hash;
            }
        }

        public string Text
        {
            get { return _value_text; }
            set
            {
                _set_text = true;
                _value_text = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.IProductReviewTextInputInfo.IsTextSet
            => _set_text;

        public string Title
        {
            get { return _value_title; }
            set
            {
                _set_title = true;
                _value_title = value;
            }
        }

        bool global::Dorbeza.BraveTo.State.IProductReviewTextInputInfo.IsTitleSet
            => _set_title;
    }

    /// <summary>
    /// Converts the OperatingSystem enum to and from its GraphQL string values. Parse turns a
    /// serialized string into the enum, and Format turns the enum back into the same string, so the
    /// two tables map each of the six members one-to-one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class OperatingSystemSerializer : StrawberryShake.Serialization.IInputValueFormatter, StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem>
    {
        public string TypeName => "OperatingSystem";

        /// <summary>
        /// Matching is exact and case-sensitive. "macAppleSilicon" gives Macapplesilicon, but
        /// "macapplesilicon" or "Linux" reaches the default arm and throws GraphQLClientException
        /// naming the rejected text.
        /// </summary>
        public global::Dorbeza.BraveTo.OperatingSystem Parse(string serializedValue)
        {
            return serializedValue switch
            {
                "linux" => global::Dorbeza.BraveTo.OperatingSystem.Linux,
                "mac" => global::Dorbeza.BraveTo.OperatingSystem.Mac,
                "macAppleSilicon" => global::Dorbeza.BraveTo.OperatingSystem.Macapplesilicon,
                "macIntel" => global::Dorbeza.BraveTo.OperatingSystem.Macintel,
                "win" => global::Dorbeza.BraveTo.OperatingSystem.Win,
                "winArm64" => global::Dorbeza.BraveTo.OperatingSystem.Winarm64,
                _ => throw new StrawberryShake.GraphQLClientException($"String value '{serializedValue}' can't be converted to enum OperatingSystem")
            };
        }

        /// <summary>
        /// Round trip: Format(OperatingSystem.Winarm64) returns "winArm64", which Parse maps back
        /// to Winarm64.
        /// </summary>
        public object Format(object runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.BraveTo.OperatingSystem enumValue)
            {
                // The default arm catches an integer cast to OperatingSystem that matches no named
                // member, and reports it as a GraphQLClientException.
                return enumValue switch
                {
                    global::Dorbeza.BraveTo.OperatingSystem.Linux => "linux",
                    global::Dorbeza.BraveTo.OperatingSystem.Mac => "mac",
                    global::Dorbeza.BraveTo.OperatingSystem.Macapplesilicon => "macAppleSilicon",
                    global::Dorbeza.BraveTo.OperatingSystem.Macintel => "macIntel",
                    global::Dorbeza.BraveTo.OperatingSystem.Win => "win",
                    global::Dorbeza.BraveTo.OperatingSystem.Winarm64 => "winArm64",
                    _ => throw new StrawberryShake.GraphQLClientException($"Enum OperatingSystem value '{runtimeValue}' can't be converted to string")
                };
            }
            // Reached for null or for any object that is not an OperatingSystem, including a
            // string such as "linux" passed in place of the enum.
            throw new StrawberryShake.GraphQLClientException($"Enum OperatingSystem value '{runtimeValue}' can't be converted to string");
        }
    }
}
