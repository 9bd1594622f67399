#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168
#pragma warning disable 169
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Holds the priced preview of a license order. It implements both the specific preview
    /// interface and the broader orderLicensePreview interface, so it can be returned wherever the
    /// broader interface is the declared type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicensePreview_Store_orderLicensePreview_OrderPreview
        : global::System.IEquatable<PurchaseLicensePreview_Store_orderLicensePreview_OrderPreview>
        , IPurchaseLicensePreview_Store_orderLicensePreview_OrderPreview
        , IPurchaseLicensePreview_Store_orderLicensePreview
    {
        /// <summary>
        /// Stores each argument exactly as passed, with no null checks. Equals and GetHashCode call
        /// methods on Tax and PayableAmount directly, so those two must be non-null for comparing
        /// or hashing to work; AppliedBalance and TotalAmountExclusive may be null.
        /// </summary>
        public PurchaseLicensePreview_Store_orderLicensePreview_OrderPreview(
            IPurchaseLicensePreview_Store_orderLicensePreview_Tax tax, 
            string appliedBalance, 
            string payableAmount, 
            string totalAmountExclusive)
        {
            Tax = tax;
            AppliedBalance = appliedBalance;
            PayableAmount = payableAmount;
            TotalAmountExclusive = totalAmountExclusive;
        }

        public IPurchaseLicensePreview_Store_orderLicensePreview_Tax Tax { get; }

        public string AppliedBalance { get; }

        public string PayableAmount { get; }

        public string TotalAmountExclusive { get; }

        /// <summary>
        /// Checks run cheapest first: a null other gives false, the same reference gives true, and
        /// then the fields are compared. The first mismatch ends the comparison.
        /// </summary>
        public virtual bool Equals(PurchaseLicensePreview_Store_orderLicensePreview_OrderPreview? other)
        {
            if (other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Requires the exact same runtime type rather than only assignability, so an instance
            // of a derived class never equals a base instance with the same values. This keeps
            // a.Equals(b) and b.Equals(a) in agreement.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Tax is stored as an interface, so this calls the concrete tax object's own Equals.
            // For a TaxInfo that means comparing its behaviour and its breakdown list, not the
            // references.
            if (!Tax.Equals(other.Tax))
            {
                return false;
            }

            // This pair of checks makes AppliedBalance null-tolerant. If both are null, both
            // checks are skipped and the field counts as equal. If only this side is null, the
            // first check returns false. If only the other side is null, string.Equals returns
            // false in the second check.
            if (AppliedBalance == null && other.AppliedBalance != null)
            {
                return false;
            }

            if (AppliedBalance != null && !AppliedBalance.Equals(other.AppliedBalance))
            {
                return false;
            }

            // PayableAmount has no null guard, unlike the optional amounts around it. Comparison
            // is string.Equals, which is ordinal, so "10.00" and "10.0" are different values here.
            if (!PayableAmount.Equals(other.PayableAmount))
            {
                return false;
            }

            if (TotalAmountExclusive == null && other.TotalAmountExclusive != null)
            {
                return false;
            }

            if (TotalAmountExclusive != null && !TotalAmountExclusive.Equals(other.TotalAmountExclusive))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Repeats the guards so that the cast below only happens once the runtime types are known
        /// to match. The cast therefore cannot throw, and the call then reaches the field-by-field
        /// comparison.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PurchaseLicensePreview_Store_orderLicensePreview_OrderPreview)obj);
        }

        /// <summary>
        /// Combines the field hashes so that objects that are equal produce the same hash.
        /// Arithmetic is unchecked, so 397 times a large hash wraps around instead of throwing. For
        /// example, a field hash of 1 turns the starting 5 into 5 ^ 397 = 392.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Tax.GetHashCode();

                // A null optional field adds nothing to the hash. This matches Equals, which
                // treats two nulls as equal.
                if (AppliedBalance != null)
                {
                    hash ^= 397 * AppliedBalance.GetHashCode();
                }

                // Because XOR is order-independent, swapping which field holds which value does
                // not change the hash. Only Equals tells such objects apart.
                hash ^= 397 * PayableAmount.GetHashCode();

                if (TotalAmountExclusive != null)
                {
                    hash ^= 397 * TotalAmountExclusive.GetHashCode();
                }

                return hash;
            }
        }
    }
}
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168
#pragma warning disable 169
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Holds the tax details of a license order preview, namely how tax is applied and a list of
    /// individual tax entries. It is one implementation of the Tax interface referenced by the
    /// order preview.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo
        : global::System.IEquatable<PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo>
        , IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo
        , IPurchaseLicensePreview_Store_orderLicensePreview_Tax
    {
        /// <summary>
        /// Keeps the caller's list reference rather than copying it. Any later change to that list
        /// through another reference would change this object's equality and hash.
        /// </summary>
        public PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo(
            global::Dorbeza.BraveTo.TaxBehaviour taxBehaviour, 
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown> taxBreakdown)
        {
            TaxBehaviour = taxBehaviour;
            TaxBreakdown = taxBreakdown;
        }

        public global::Dorbeza.BraveTo.TaxBehaviour TaxBehaviour { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown> TaxBreakdown { get; }

        public virtual bool Equals(PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo? other)
        {
            if (other == null)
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

            // TaxBehaviour is compared through its own Equals, so two previews with the same
            // breakdown but different behaviour are unequal.
            if (!TaxBehaviour.Equals(other.TaxBehaviour))
            {
                return false;
            }

            // The two breakdown lists are compared through the library's
            // ComparisonHelper.SequenceEqual rather than by list reference. Each entry's
            // comparison then reaches the breakdown entry's own Equals.
            if (!global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(TaxBreakdown, other.TaxBreakdown))
            {
                return false;
            }

            return true;
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * TaxBehaviour.GetHashCode();

                // A null list is skipped, leaving only the behaviour in the hash. For a non-null
                // list, each entry is XORed in as 397 times its hash. Two entries with the same
                // hash cancel each other, so a list holding two equal entries adds nothing at all.
                if (TaxBreakdown != null)
                {
                    foreach (var item in TaxBreakdown)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                return hash;
            }
        }
    }
}
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168
#pragma warning disable 169
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Holds one line of a tax breakdown: an amount string and an optional tax type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown
        : global::System.IEquatable<PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown>
        , IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown
        , IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown
    {
        /// <summary>
        /// taxType is a nullable value type, so an entry can carry an amount with no tax type.
        /// </summary>
        public PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown(string amount, global::Dorbeza.BraveTo.TaxType? taxType)
        {
            Amount = amount;
            TaxType = taxType;
        }

        public string Amount { get; }

        public global::Dorbeza.BraveTo.TaxType? TaxType { get; }

        public virtual bool Equals(PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown? other)
        {
            if (other == null)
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

            // Amount is required for comparison. Calling Equals on it directly means a null Amount
            // cannot be compared.
            if (!Amount.Equals(other.Amount))
            {
                return false;
            }

            // A nullable with a value never equals one without, so a breakdown with no tax type
            // differs from any breakdown that has one.
            if (TaxType.HasValue != other.TaxType.HasValue)
            {
                return false;
            }

            // This check is reached only when both sides have a value or both lack one. When both
            // lack one, the check is skipped and the entries count as equal on this field.
            if (TaxType.HasValue && !TaxType.Equals(other.TaxType))
            {
                return false;
            }

            return true;
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Amount.GetHashCode();

                // A missing TaxType leaves the hash at the Amount-only value, the same way Equals
                // lets two missing tax types match.
                if (TaxType.HasValue)
                {
                    hash ^= 397 * TaxType.GetHashCode();
                }

                return hash;
            }
        }
    }
}
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168
#pragma warning disable 169
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Holds the outcome of placing a license order: an order id and a redirect URL string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicense_Store_orderLicense_OrderResult
        : global::System.IEquatable<PurchaseLicense_Store_orderLicense_OrderResult>
        , IPurchaseLicense_Store_orderLicense_OrderResult
        , IPurchaseLicense_Store_orderLicense
    {
        /// <summary>
        /// No validation is done here. OrderId must be non-null for Equals and GetHashCode, while
        /// RedirectUrl may be null.
        /// </summary>
        public PurchaseLicense_Store_orderLicense_OrderResult(string orderId, string redirectUrl)
        {
            OrderId = orderId;
            RedirectUrl = redirectUrl;
        }

        public string OrderId { get; }

        public string RedirectUrl { get; }

        public virtual bool Equals(PurchaseLicense_Store_orderLicense_OrderResult? other)
        {
            if (other == null)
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

            // OrderId is compared ordinally with no null guard. RedirectUrl below uses the
            // null-tolerant pair, so two results with the same id and no redirect are equal.
            if (!OrderId.Equals(other.OrderId))
            {
                return false;
            }

            if (RedirectUrl == null && other.RedirectUrl != null)
            {
                return false;
            }

            if (RedirectUrl != null && !RedirectUrl.Equals(other.RedirectUrl))
            {
                return false;
            }

            return true;
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((PurchaseLicense_Store_orderLicense_OrderResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * OrderId.GetHashCode();

                if (RedirectUrl != null)
                {
                    // A null RedirectUrl contributes nothing, so the hash then depends on OrderId
                    // alone.
                    hash ^= 397 * RedirectUrl.GetHashCode();
                }

                return hash;
            }
        }
    }
}
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168
#pragma warning disable 169
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Holds a checkout preview. The total is kept in two forms, a display string and a double,
    /// together with the tax details through the checkout tax interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview
        : global::System.IEquatable<PurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview>
        , IPurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview
        , IPurchaseElementsPreview_Store_checkoutElementsPreview
    {
        /// <summary>
        /// All three values are stored as given. Equals and GetHashCode dereference TotalAmount and
        /// Tax without null checks, so both are expected to be set.
        /// </summary>
        public PurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview(
            string totalAmount, 
            double totalAmountRaw, 
            global::Dorbeza.BraveTo.IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax tax)
        {
            TotalAmount = totalAmount;
            TotalAmountRaw = totalAmountRaw;
            Tax = tax;
        }

        public string TotalAmount { get; }

        public double TotalAmountRaw { get; }

        public global::Dorbeza.BraveTo.IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax Tax { get; }

        public virtual bool Equals(
            global::Dorbeza.BraveTo.PurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview? other)
        {
            if (other == null)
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

            // The string total and the numeric total are compared separately. Two previews whose
            // strings differ only in formatting are therefore unequal even if their raw doubles
            // match.
            if (!TotalAmount.Equals(other.TotalAmount))
            {
                return false;
            }

            // Object.Equals boxes both doubles and uses Double.Equals. Unlike ==, this treats NaN
            // as equal to NaN, so two previews with a NaN total can still compare equal.
            if (!System.Object.Equals(TotalAmountRaw, other.TotalAmountRaw))
            {
                return false;
            }

            // Tax is compared through the concrete tax object's own Equals, and a null Tax here
            // would throw.
            if (!Tax.Equals(other.Tax))
            {
                return false;
            }

            return true;
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((
                global::Dorbeza.BraveTo.PurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * TotalAmount.GetHashCode();
                // The raw double's hash is included alongside the string's hash. Both totals must
                // match for equality, so folding in both keeps equal objects hashing the same.
                hash ^= 397 * TotalAmountRaw.GetHashCode();
                hash ^= 397 * Tax.GetHashCode();

                return hash;
            }
        }
    }
}
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168
#pragma warning disable 169
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Wraps the list of reviews returned by a product review search.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductReviews_ProductReviews_search_ProductReviewsSearchResult
        : global::System.IEquatable<ProductReviews_ProductReviews_search_ProductReviewsSearchResult>
        , IProductReviews_ProductReviews_search_ProductReviewsSearchResult
        , IProductReviews_ProductReviews_search
    {
        /// <summary>
        /// The list reference is stored as given. Hashing iterates it without a null check, so a
        /// null list makes GetHashCode throw.
        /// </summary>
        public ProductReviews_ProductReviews_search_ProductReviewsSearchResult(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductReviews_ProductReviews_search_Items> items)
        {
            Items = items;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductReviews_ProductReviews_search_Items> Items { get; }

        public virtual bool Equals(ProductReviews_ProductReviews_search_ProductReviewsSearchResult? other)
        {
            if (other == null)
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

            // The review lists are compared through the library's ComparisonHelper.SequenceEqual.
            // Each element comparison reaches the review class's field-by-field Equals.
            if (!global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items))
            {
                return false;
            }

            return true;
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((ProductReviews_ProductReviews_search_ProductReviewsSearchResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                // Each review adds 397 times its hash. An empty list leaves the hash at 5, and a
                // list holding the same review twice also ends at 5 because the two contributions
                // cancel.
                foreach (var item in Items)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }
}
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168
#pragma warning disable 169
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Holds one product review. Besides the search-specific interfaces, it also implements
    /// IProductReview, so the same object can be used where only that shared review shape is
    /// required.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductReviews_ProductReviews_search_Items_ProductReview
        : global::System.IEquatable<ProductReviews_ProductReviews_search_Items_ProductReview>
        , IProductReviews_ProductReviews_search_Items_ProductReview
        , IProductReviews_ProductReviews_search_Items
        , IProductReview
    {
        /// <summary>
        /// Dates arrive as strings and are stored unparsed. Id, CreatedDate, UpdatedDate and
        /// CustomerId must be non-null for comparing and hashing, while ReviewTitle, ReviewText and
        /// CustomerName may be null.
        /// </summary>
        public ProductReviews_ProductReviews_search_Items_ProductReview(
            string id, 
            string reviewTitle, 
            string reviewText, 
            global::Dorbeza.BraveTo.ProductRating rating, 
            string createdDate, 
            string updatedDate, 
            string customerId, 
            string customerName)
        {
            Id = id;
            ReviewTitle = reviewTitle;
            ReviewText = reviewText;
            Rating = rating;
            CreatedDate = createdDate;
            UpdatedDate = updatedDate;
            CustomerId = customerId;
            CustomerName = customerName;
        }

        public string Id { get; }

        public string ReviewTitle { get; }

        public string ReviewText { get; }

        public global::Dorbeza.BraveTo.ProductRating Rating { get; }

        public string CreatedDate { get; }

        public string UpdatedDate { get; }

        public string CustomerId { get; }

        public string CustomerName { get; }

        public virtual bool Equals(ProductReviews_ProductReviews_search_Items_ProductReview? other)
        {
            if (other == null)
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

            // Required text fields use direct ordinal string.Equals. Optional ones use the
            // null-tolerant pair of checks that follows each of them.
            if (!Id.Equals(other.Id))
            {
                return false;
            }

            if (ReviewTitle == null && other.ReviewTitle != null)
            {
                return false;
            }

            if (ReviewTitle != null && !ReviewTitle.Equals(other.ReviewTitle))
            {
                return false;
            }

            if (ReviewText == null && other.ReviewText != null)
            {
                return false;
            }

            if (ReviewText != null && !ReviewText.Equals(other.ReviewText))
            {
                return false;
            }

            // Rating is compared through its own Equals, so two otherwise identical reviews with
            // different ratings are unequal.
            if (!Rating.Equals(other.Rating))
            {
                return false;
            }

            // Because the dates are strings, equality is textual. The same moment written in two
            // different formats counts as two different reviews.
            if (!CreatedDate.Equals(other.CreatedDate))
            {
                return false;
            }

            if (!UpdatedDate.Equals(other.UpdatedDate))
            {
                return false;
            }

            // CustomerId is treated as required, while CustomerName below may be null. A review
            // with a name and one without are unequal even when their ids match.
            if (!CustomerId.Equals(other.CustomerId))
            {
                return false;
            }

            if (CustomerName == null && other.CustomerName != null)
            {
                return false;
            }

            if (CustomerName != null && !CustomerName.Equals(other.CustomerName))
            {
                return false;
            }

            return true;
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((ProductReviews_ProductReviews_search_Items_ProductReview)obj);
        }

        /// <summary>
        /// Hashes the fields in the same required and optional split that Equals uses, skipping
        /// null optional texts. Reviews that compare equal therefore always land on the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();

                if (ReviewTitle != null)
                {
                    hash ^= 397 * ReviewTitle.GetHashCode();
                }

                if (ReviewText != null)
                {
                    hash ^= 397 * ReviewText.GetHashCode();
                }

                hash ^= 397 * Rating.GetHashCode();
                hash ^= 397 * CreatedDate.GetHashCode();
                hash ^= 397 * UpdatedDate.GetHashCode();
                hash ^= 397 * CustomerId.GetHashCode();

                if (CustomerName != null)
                {
                    hash ^= 397 * CustomerName.GetHashCode();
                }

                return hash;
            }
        }
    }
}
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168
#pragma warning disable 169
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Top-level result of the devices query. It holds the list under the field name
    /// Customer_getDevices and implements only IDevicesResult.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DevicesResult
        : global::System.IEquatable<DevicesResult>
        , IDevicesResult
    {
        /// <summary>
        /// Stores the list reference without copying it. Unlike the review search result, a null
        /// list is tolerated when hashing.
        /// </summary>
        public DevicesResult(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IDevices_Customer_getDevices> customer_GetDevices)
        {
            Customer_getDevices = customer_GetDevices;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IDevices_Customer_getDevices> Customer_getDevices { get; }

        public virtual bool Equals(DevicesResult? other)
        {
            if (other == null)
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

            // Compares the device lists through the library's ComparisonHelper.SequenceEqual
            // instead of by reference. Two results built from separate lists can therefore be
            // compared by content.
            if (!global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Customer_getDevices, other.Customer_getDevices))
            {
                return false;
            }

            return true;
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((DevicesResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                // A null list leaves the hash at 5, which is the same as an empty list, so both
                // hash alike. Each device adds 397 times its hash, and duplicate devices cancel
                // out.
                if (Customer_getDevices != null)
                {
                    foreach (var item in Customer_getDevices)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                return hash;
            }
        }
    }
}
#pragma warning restore 618
#pragma warning restore 612
#pragma warning restore 414
#pragma warning restore 168
#pragma warning restore 169
#pragma warning restore CS1591
