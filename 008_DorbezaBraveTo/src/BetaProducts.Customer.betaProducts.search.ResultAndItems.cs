/*
 * Holds the immutable, value-compared objects for a product search result. The outer result keeps
 * a read-only list typed by a shared item interface. Six item classes implement that interface, so
 * one list can mix them. Each item carries the same base fields (id, product type, partner,
 * licenses, version type, icon URL, title) plus a few of its own, and one more class describes a
 * subscription license with an optional price. Every object is filled once through its constructor
 * and exposes only getters. Equality walks the fields, and hashing XORs each field's hash, scaled
 * by 397, onto a seed of 5.
 */
namespace Dorbeza.BraveTo {
	[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
	public class BetaProducts_Customer_betaProducts_search_ProductsSearchResult
		: global::System.IEquatable<global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_ProductsSearchResult>
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_ProductsSearchResult
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search
	{
		/// <summary>
		/// Stores the given list reference as is, so Items reads through to whatever list the
		/// caller built. A null list is accepted here, but GetHashCode would then throw when it
		/// tries to iterate it.
		/// </summary>
		public BetaProducts_Customer_betaProducts_search_ProductsSearchResult(
			global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items> items)
		{
			Items = items;
		}
		
		/// <summary>
		/// Declared as the shared item interface, so entries can be any of the item classes below.
		/// Their own Equals and GetHashCode decide how the list compares.
		/// </summary>
		public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items> Items { get; }

		/// <summary>
		/// Typed equality used directly through IEquatable and by the object overload below. It
		/// runs cheap checks first (null, same reference, exact runtime type) before comparing the
		/// list contents.
		/// </summary>
		public virtual bool Equals(
			global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_ProductsSearchResult? other)
		{
			// Any instance is unequal to null; returning here also keeps the later dereference of
			// other from throwing.
			if (other == null)
			{
				return false;
			}

			// The same reference is trivially equal, and returning early skips the
			// element-by-element comparison.
			if (global::System.Object.ReferenceEquals(this, other))
			{
				return true;
			}

			// Requires the exact same runtime type, so an instance of a derived class never equals
			// an instance of this class, even with identical items.
			if (other.GetType() != GetType())
			{
				return false;
			}

			// Equality is delegated to the library's sequence comparison of the two Items lists;
			// no other state takes part.
			return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
				Items, other.Items);
		}

		/// <summary>
		/// Entry point for untyped callers such as collections keyed by object. It repeats the
		/// null, reference and type checks so the cast below cannot fail.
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

			// Because the runtime types must match exactly, the cast on the return line is always
			// valid when reached.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_ProductsSearchResult)obj);
		}

		/// <summary>
		/// Combines the hashes of all items so that results equal under the sequence comparison are
		/// meant to land in the same bucket.
		/// </summary>
		public override int GetHashCode()
		{
			// Multiplying an item hash by 397 can exceed int range; unchecked makes it wrap
			// instead of throwing if the project compiles in a checked context.
			unchecked
			{
				// Seed value; an empty Items list returns exactly 5.
				int hash = 5;
				
				// Iterates Items directly, so Items must not be null when hashing.
				foreach (global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items item in Items)
				{
					// XOR is order-independent. For item hashes 1 and 2, 5 ^ 397 = 392, then 392 ^
					// 794 = 658, and the reverse order gives the same 658. Two items with equal
					// hashes cancel: 397 * 7 XORed twice leaves 5, the same as an empty list.
					hash ^= 397 * item.GetHashCode();
				}

				return hash;
			}
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
	public class BetaProducts_Customer_betaProducts_search_Items_ProductApplication
		: global::System.IEquatable<global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductApplication>
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items_ProductApplication
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items
		, global::Dorbeza.BraveTo.IProductApplicationStub
		, global::Dorbeza.BraveTo.IProductBaseStub
	{
		/// <summary>
		/// Builds an item that carries the base fields plus a list of app assets and a single
		/// WinProps object. Every argument is stored unchanged.
		/// </summary>
		public BetaProducts_Customer_betaProducts_search_Items_ProductApplication(
			string id,
			global::Dorbeza.BraveTo.ProductType productType,
			global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
			global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
			global::Dorbeza.BraveTo.ProductVersionType productVersionType,
			string iconImageUrl,
			string title,
			global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets> appAssets,
			global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps winProps)
		{
			Id = id;
			ProductType = productType;
			Partner = partner;
			Licenses = licenses;
			ProductVersionType = productVersionType;
			IconImageUrl = iconImageUrl;
			Title = title;
			AppAssets = appAssets;
			WinProps = winProps;
		}
		
		public string Id { get; }

		public global::Dorbeza.BraveTo.ProductType ProductType { get; }

		public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

		public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

		public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

		public string IconImageUrl { get; }

		public string Title { get; }

		public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets> AppAssets { get; }

		/// <summary>
		/// Typed as non-nullable, yet Equals and GetHashCode both test WinProps for null, so a null
		/// value still compares and hashes without throwing.
		/// </summary>
		public global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps WinProps { get; }

		/// <summary>
		/// Field-by-field equality for this item kind, preceded by the same null, reference and
		/// exact-type guards as the result class.
		/// </summary>
		public virtual bool Equals(
			global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductApplication? other)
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

			// Comparisons stop at the first mismatch in the listed order. Id, Partner,
			// IconImageUrl and Title are dereferenced, so they must be non-null on this instance.
			// For WinProps, both null counts as equal. If only other's is null,
			// WinProps.Equals(null) decides, and if only this one is null the result is false.
			return Id.Equals(other.Id) &&
				ProductType.Equals(other.ProductType) &&
				Partner.Equals(other.Partner) &&
				global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
				ProductVersionType.Equals(other.ProductVersionType) &&
				IconImageUrl.Equals(other.IconImageUrl) &&
				Title.Equals(other.Title) &&
				global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets) &&
				((WinProps == null && other.WinProps == null) || WinProps != null && WinProps.Equals(other.WinProps));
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

			return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductApplication)obj);
		}

		/// <summary>
		/// Hashes the same fields that Equals compares, in the same XOR-of-397-multiples scheme as
		/// the result class.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 5;
				
				// Calls GetHashCode on Id, Partner, IconImageUrl and Title without a null check,
				// so these must be non-null here too.
				hash ^= 397 * Id.GetHashCode();
				hash ^= 397 * ProductType.GetHashCode();
				hash ^= 397 * Partner.GetHashCode();
				
				// Licenses is skipped when null, so a null list and an empty list both leave the
				// hash unchanged.
				if (Licenses != null)
				{
					foreach (global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses item in Licenses)
					{
						hash ^= 397 * item.GetHashCode();
					}
				}
				
				hash ^= 397 * ProductVersionType.GetHashCode();
				hash ^= 397 * IconImageUrl.GetHashCode();
				hash ^= 397 * Title.GetHashCode();
				
				// Unlike Licenses, AppAssets is iterated without a null guard, so it must be
				// non-null for hashing to succeed.
				foreach (global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets item in AppAssets)
				{
					hash ^= 397 * item.GetHashCode();
				}
				// A null WinProps adds nothing to the hash, which matches Equals treating two
				// nulls as equal.
				if (WinProps != null)
				{
					hash ^= 397 * WinProps.GetHashCode();
				}

				return hash;
			}
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
	public class BetaProducts_Customer_betaProducts_search_Items_ProductElementPack
		: global::System.IEquatable<global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductElementPack>
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items_ProductElementPack
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items
		, global::Dorbeza.BraveTo.IProductElementPackStub
		, global::Dorbeza.BraveTo.IProductBaseStub
	{
		/// <summary>
		/// Builds an item with the base fields plus a LatestVersion string and no nested asset
		/// objects; arguments are stored unchanged.
		/// </summary>
		public BetaProducts_Customer_betaProducts_search_Items_ProductElementPack(
			string id,
			global::Dorbeza.BraveTo.ProductType productType,
			global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
			global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
			global::Dorbeza.BraveTo.ProductVersionType productVersionType,
			string iconImageUrl,
			string title,
			string latestVersion)
		{
			Id = id;
			ProductType = productType;
			Partner = partner;
			Licenses = licenses;
			ProductVersionType = productVersionType;
			IconImageUrl = iconImageUrl;
			Title = title;
			LatestVersion = latestVersion;
		}
		
		public string Id { get; }

		public global::Dorbeza.BraveTo.ProductType ProductType { get; }

		public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

		public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

		public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

		public string IconImageUrl { get; }

		public string Title { get; }

		/// <summary>
		/// Compared with string.Equals and hashed directly, so it must be non-null for Equals and
		/// GetHashCode to run.
		/// </summary>
		public string LatestVersion { get; }

		public virtual bool Equals(
			global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductElementPack? other)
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

			// Equality covers the base fields and then LatestVersion, using ordinal string
			// equality for the strings. Licenses goes through the library sequence comparison,
			// like in the other item classes.
			return Id.Equals(other.Id) &&
				ProductType.Equals(other.ProductType) &&
				Partner.Equals(other.Partner) &&
				global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
				ProductVersionType.Equals(other.ProductVersionType) &&
				IconImageUrl.Equals(other.IconImageUrl) &&
				Title.Equals(other.Title) &&
				LatestVersion.Equals(other.LatestVersion);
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

			return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductElementPack)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Same seed and XOR scheme as the other items. Differing item classes with
				// identical base fields can therefore share a hash, which the exact-type check in
				// Equals still separates.
				int hash = 5;
				
				hash ^= 397 * Id.GetHashCode();
				hash ^= 397 * ProductType.GetHashCode();
				hash ^= 397 * Partner.GetHashCode();
				
				if (Licenses != null)
				{
					foreach (global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses item in Licenses)
					{
						hash ^= 397 * item.GetHashCode();
					}
				}
				
				hash ^= 397 * ProductVersionType.GetHashCode();
				hash ^= 397 * IconImageUrl.GetHashCode();
				hash ^= 397 * Title.GetHashCode();
				// LatestVersion is hashed unconditionally; it is the last field and the only one
				// here beyond the base set.
				hash ^= 397 * LatestVersion.GetHashCode();

				return hash;
			}
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
	public class BetaProducts_Customer_betaProducts_search_Items_ProductLibrary
		: global::System.IEquatable<global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductLibrary>
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items_ProductLibrary
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items
		, global::Dorbeza.BraveTo.IProductLibraryStub
		, global::Dorbeza.BraveTo.IProductBaseStub
	{
		/// <summary>
		/// Builds an item with the base fields, a LatestVersion string and an optional numeric
		/// DownloadSize. Every argument is stored unchanged.
		/// </summary>
		public BetaProducts_Customer_betaProducts_search_Items_ProductLibrary(
			string id,
			global::Dorbeza.BraveTo.ProductType productType,
			global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
			global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
			global::Dorbeza.BraveTo.ProductVersionType productVersionType,
			string iconImageUrl,
			string title,
			string latestVersion,
			double? downloadSize)
		{
			Id = id;
			ProductType = productType;
			Partner = partner;
			Licenses = licenses;
			ProductVersionType = productVersionType;
			IconImageUrl = iconImageUrl;
			Title = title;
			LatestVersion = latestVersion;
			DownloadSize = downloadSize;
		}
		
		public string Id { get; }

		public global::Dorbeza.BraveTo.ProductType ProductType { get; }

		public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

		public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

		public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

		public string IconImageUrl { get; }

		public string Title { get; }

		public string LatestVersion { get; }

		/// <summary>
		/// Nullable, so a library item may carry no size at all; Equals and GetHashCode both allow
		/// for that.
		/// </summary>
		public double? DownloadSize { get; }

		public virtual bool Equals(
			global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductLibrary? other)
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

			// DownloadSize is compared with object.Equals on the boxed values. Two nulls are
			// equal, one null is unequal, and two values use double equality, which treats NaN as
			// equal to NaN. The other fields follow the shared base comparison.
			return Id.Equals(other.Id) &&
				ProductType.Equals(other.ProductType) &&
				Partner.Equals(other.Partner) &&
				global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
				ProductVersionType.Equals(other.ProductVersionType) &&
				IconImageUrl.Equals(other.IconImageUrl) &&
				Title.Equals(other.Title) &&
				LatestVersion.Equals(other.LatestVersion) &&
				object.Equals(DownloadSize, other.DownloadSize);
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

			return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductLibrary)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 5;
				
				hash ^= 397 * Id.GetHashCode();
				hash ^= 397 * ProductType.GetHashCode();
				hash ^= 397 * Partner.GetHashCode();
				
				if (Licenses != null)
				{
					foreach (global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses item in Licenses)
					{
						hash ^= 397 * item.GetHashCode();
					}
				}
				
				hash ^= 397 * ProductVersionType.GetHashCode();
				hash ^= 397 * IconImageUrl.GetHashCode();
				hash ^= 397 * Title.GetHashCode();
				hash ^= 397 * LatestVersion.GetHashCode();
				// A missing size contributes nothing to the hash, consistent with two null sizes
				// comparing equal.
				if (DownloadSize != null)
				{
					hash ^= 397 * DownloadSize.GetHashCode();
				}

				return hash;
			}
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
	public class BetaProducts_Customer_betaProducts_search_Items_ProductPlugin
		: global::System.IEquatable<global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductPlugin>
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items_ProductPlugin
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items
		, global::Dorbeza.BraveTo.IProductPluginStub
		, global::Dorbeza.BraveTo.IProductBaseStub
	{
		/// <summary>
		/// Builds an item with the base fields plus an optional asset list and an optional WinProps
		/// object. Both may be null, and every argument is stored unchanged.
		/// </summary>
		public BetaProducts_Customer_betaProducts_search_Items_ProductPlugin(
			string id,
			global::Dorbeza.BraveTo.ProductType productType,
			global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
			global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
			global::Dorbeza.BraveTo.ProductVersionType productVersionType,
			string iconImageUrl,
			string title,
			global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets>? pluginAssets,
			global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1? winProps)
		{
			Id = id;
			ProductType = productType;
			Partner = partner;
			Licenses = licenses;
			ProductVersionType = productVersionType;
			IconImageUrl = iconImageUrl;
			Title = title;
			PluginAssets = pluginAssets;
			WinProps = winProps;
		}
		
		public string Id { get; }

		public global::Dorbeza.BraveTo.ProductType ProductType { get; }

		public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

		public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

		public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

		public string IconImageUrl { get; }

		public string Title { get; }

		/// <summary>
		/// The only asset list here declared nullable. Equals hands it to the library sequence
		/// comparison and GetHashCode skips it when null.
		/// </summary>
		public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets>? PluginAssets { get; }

		public global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1? WinProps { get; }

		public virtual bool Equals(
			global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductPlugin? other)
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

			// Same ordered, short-circuit comparison as the application item, but with
			// PluginAssets in place of AppAssets. WinProps follows the same null rules: both null
			// is equal, and this one null with the other set is unequal.
			return Id.Equals(other.Id) &&
				ProductType.Equals(other.ProductType) &&
				Partner.Equals(other.Partner) &&
				global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
				ProductVersionType.Equals(other.ProductVersionType) &&
				IconImageUrl.Equals(other.IconImageUrl) &&
				Title.Equals(other.Title) &&
				global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets) &&
				((WinProps == null && other.WinProps == null) || WinProps != null && WinProps.Equals(other.WinProps));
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

			return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductPlugin)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 5;
				
				hash ^= 397 * Id.GetHashCode();
				hash ^= 397 * ProductType.GetHashCode();
				hash ^= 397 * Partner.GetHashCode();
				
				if (Licenses != null)
				{
					foreach (global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses item in Licenses)
					{
						hash ^= 397 * item.GetHashCode();
					}
				}
				
				hash ^= 397 * ProductVersionType.GetHashCode();
				hash ^= 397 * IconImageUrl.GetHashCode();
				hash ^= 397 * Title.GetHashCode();
				
				// Guarded iteration: a null PluginAssets and an empty one both leave the hash as
				// it was.
				if (PluginAssets != null)
				{
					foreach (global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets item in PluginAssets)
					{
						hash ^= 397 * item.GetHashCode();
					}
				}
				// A null WinProps is skipped, so two plugins differing only in that one has
				// WinProps null hash differently unless that object's hash times 397 is zero.
				if (WinProps != null)
				{
					hash ^= 397 * WinProps.GetHashCode();
				}

				return hash;
			}
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
	public class BetaProducts_Customer_betaProducts_search_Items_ProductProject
		: global::System.IEquatable<global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductProject>
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items_ProductProject
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items
		, global::Dorbeza.BraveTo.IProductBaseStub
	{
		/// <summary>
		/// Builds an item holding only the base fields. It implements just the base stub interface
		/// next to the search item interface.
		/// </summary>
		public BetaProducts_Customer_betaProducts_search_Items_ProductProject(
			string id,
			global::Dorbeza.BraveTo.ProductType productType,
			global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
			global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
			global::Dorbeza.BraveTo.ProductVersionType productVersionType,
			string iconImageUrl,
			string title)
		{
			Id = id;
			ProductType = productType;
			Partner = partner;
			Licenses = licenses;
			ProductVersionType = productVersionType;
			IconImageUrl = iconImageUrl;
			Title = title;
		}
		
		public string Id { get; }

		public global::Dorbeza.BraveTo.ProductType ProductType { get; }

		public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

		public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

		public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

		public string IconImageUrl { get; }

		public string Title { get; }

		public virtual bool Equals(
			global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductProject? other)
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

			// Compares only the base fields. Combined with the exact-type check, a project never
			// equals a tutorial even when every field value matches.
			return Id.Equals(other.Id) &&
				ProductType.Equals(other.ProductType) &&
				Partner.Equals(other.Partner) &&
				global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
				ProductVersionType.Equals(other.ProductVersionType) &&
				IconImageUrl.Equals(other.IconImageUrl) &&
				Title.Equals(other.Title);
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

			return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductProject)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 5;
				
				// Hashes only the base fields. A project and a tutorial with identical values
				// produce the same hash, and Equals tells them apart.
				hash ^= 397 * Id.GetHashCode();
				hash ^= 397 * ProductType.GetHashCode();
				hash ^= 397 * Partner.GetHashCode();
				
				if (Licenses != null)
				{
					foreach (global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses item in Licenses)
					{
						hash ^= 397 * item.GetHashCode();
					}
				}
				
				hash ^= 397 * ProductVersionType.GetHashCode();
				hash ^= 397 * IconImageUrl.GetHashCode();
				hash ^= 397 * Title.GetHashCode();

				return hash;
			}
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
	public class BetaProducts_Customer_betaProducts_search_Items_ProductTutorial
		: global::System.IEquatable<global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductTutorial>
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items_ProductTutorial
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items
		, global::Dorbeza.BraveTo.IProductBaseStub
	{
		/// <summary>
		/// Builds an item with exactly the same fields as the project item. It is a separate class
		/// so the two kinds stay distinct in the Items list and in equality.
		/// </summary>
		public BetaProducts_Customer_betaProducts_search_Items_ProductTutorial(
			string id,
			global::Dorbeza.BraveTo.ProductType productType,
			global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
			global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
			global::Dorbeza.BraveTo.ProductVersionType productVersionType,
			string iconImageUrl,
			string title)
		{
			Id = id;
			ProductType = productType;
			Partner = partner;
			Licenses = licenses;
			ProductVersionType = productVersionType;
			IconImageUrl = iconImageUrl;
			Title = title;
		}
		
		public string Id { get; }

		public global::Dorbeza.BraveTo.ProductType ProductType { get; }

		public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

		public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

		public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

		public string IconImageUrl { get; }

		public string Title { get; }

		public virtual bool Equals(
			global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductTutorial? other)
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

			// Same base-field comparison as the project item. The exact-type guard above is what
			// keeps the two kinds unequal.
			return Id.Equals(other.Id) &&
				ProductType.Equals(other.ProductType) &&
				Partner.Equals(other.Partner) &&
				global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
				ProductVersionType.Equals(other.ProductVersionType) &&
				IconImageUrl.Equals(other.IconImageUrl) &&
				Title.Equals(other.Title);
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

			return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_ProductTutorial)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 5;
				
				// Id, Partner, IconImageUrl and Title are hashed without null checks and must be
				// non-null; Licenses is guarded.
				hash ^= 397 * Id.GetHashCode();
				hash ^= 397 * ProductType.GetHashCode();
				hash ^= 397 * Partner.GetHashCode();
				
				if (Licenses != null)
				{
					foreach (global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses item in Licenses)
					{
						hash ^= 397 * item.GetHashCode();
					}
				}
				
				hash ^= 397 * ProductVersionType.GetHashCode();
				hash ^= 397 * IconImageUrl.GetHashCode();
				hash ^= 397 * Title.GetHashCode();

				return hash;
			}
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
	public class BetaProducts_Customer_betaProducts_search_Items_Licenses_ProductSubscriptionLicense
		: global::System.IEquatable<global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_Licenses_ProductSubscriptionLicense>
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items_Licenses_ProductSubscriptionLicense
		, global::Dorbeza.BraveTo.IBetaProducts_Customer_betaProducts_search_Items_Licenses
		, global::Dorbeza.BraveTo.IProductLicense
		, global::Dorbeza.BraveTo.IProductSubscriptionLicenseFields
	{
		/// <summary>
		/// Builds a license with an id, a billing cycle and an optional price. Every argument is
		/// stored unchanged.
		/// </summary>
		public BetaProducts_Customer_betaProducts_search_Items_Licenses_ProductSubscriptionLicense(
			string id,
			global::Dorbeza.BraveTo.BillingCycle billingCycle,
			global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? price)
		{
			Id = id;
			BillingCycle = billingCycle;
			Price = price;
		}
		
		public string Id { get; }

		public global::Dorbeza.BraveTo.BillingCycle BillingCycle { get; }

		/// <summary>
		/// Nullable, so a license may have no price; both Equals and GetHashCode check for null
		/// before using it.
		/// </summary>
		public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? Price { get; }

		public virtual bool Equals(
			global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_Licenses_ProductSubscriptionLicense? other)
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

			// Id must be non-null on this instance. Two null prices are equal. With this price
			// set, Price.Equals decides even when other's price is null, and with only this price
			// null the result is false.
			return Id.Equals(other.Id) &&
				BillingCycle.Equals(other.BillingCycle) &&
				((Price == null && other.Price == null) || Price != null && Price.Equals(other.Price));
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

			return Equals((global::Dorbeza.BraveTo.BetaProducts_Customer_betaProducts_search_Items_Licenses_ProductSubscriptionLicense)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 5;
				
				hash ^= 397 * Id.GetHashCode();
				hash ^= 397 * BillingCycle.GetHashCode();
				// A null price adds nothing. For example, two licenses with the same Id and
				// billing cycle and no price both hash to 5 ^ 397*Id hash ^ 397*cycle hash.
				if (Price != null)
				{
					hash ^= 397 * Price.GetHashCode();
				}

				return hash;
			}
		}
	}
}
