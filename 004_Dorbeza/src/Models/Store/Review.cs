/*
 * Bindable model of one product review, either newly written by the user or loaded from a store
 * review. The rating is a nullable flag, and four computed properties turn it into glyphs and text
 * for the like and dislike buttons; the attributes on that flag raise change notifications for
 * each of them so bindings refresh when it changes.
 */
using Dorbeza.BraveTo;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Globalization;

namespace Dorbeza.Models.Store;

public partial class Review : ObservableObject
{
    [ObservableProperty]
    private string? _heading;
    [ObservableProperty]
    private string? _text;
    public DateTime CreatedAt { get; set; }
    /// <summary>
    /// The format has no culture argument, so month names follow the current culture before being
    /// upper-cased.
    /// </summary>
    public string CreatedAtFormatted => CreatedAt.ToString("dd MMMM yyyy").ToUpper();
    [ObservableProperty]
    private string? _author;
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsPositiveGlyph))]
    [NotifyPropertyChangedFor(nameof(IsPositiveText))]
    [NotifyPropertyChangedFor(nameof(PositiveSelectedGlyph))]
    [NotifyPropertyChangedFor(nameof(NegativeSelectedGlyph))]
    private bool? _isPositive;
    [ObservableProperty]
    private bool _isEditable;
    [ObservableProperty]
    private bool _isReviewAuthor;
    [ObservableProperty]
    private bool _isDimmed;
    [ObservableProperty]
    private bool _isProcessing;
    public DorbezaVersion Version { get; set; }
    public string? AuthorId { get; set; }
    [ObservableProperty]
    private ErrorInfo? _reviewError;

    /// <summary>
    /// A null rating is shown the same as a negative one here and in IsPositiveText.
    /// </summary>
    public string IsPositiveGlyph => IsPositive != null && IsPositive.Value ? "\uF19D" : "\uF19B";

    public string IsPositiveText => IsPositive != null && IsPositive.Value ? L.Localized("Positive review") : L.Localized("Negative review");

    public string PositiveSelectedGlyph => IsPositive != null && IsPositive.Value ? "\uF19C" : "\uF19D";

    /// <summary>
    /// Only an explicit false picks the selected glyph, so an unrated review shows both buttons
    /// unselected.
    /// </summary>
    public string NegativeSelectedGlyph => IsPositive != null && IsPositive.Value == false ? "\uF19A" : "\uF19B";

    /// <summary>
    /// A fresh review leaves IsPositive null until the user picks a rating.
    /// </summary>
    public Review(DorbezaVersion version, string author)
    {
        Version = version;
        Author = author;
        CreatedAt = DateTime.Now;
        IsEditable = true;
        IsReviewAuthor = true;
    }

    public Review(IProductReview review, bool isUsersReview = false)
    {
        Heading = review.ReviewTitle;
        Text = review.ReviewText;
        // The date is parsed with the invariant culture, so parsing does not depend on the user's
        // locale settings; text it cannot parse throws.
        CreatedAt = DateTime.Parse(review.CreatedDate, CultureInfo.InvariantCulture);
        Author = review.CustomerName;
        AuthorId = review.CustomerId;
        // Any rating other than Like becomes false, so loaded reviews never have a null
        // IsPositive.
        IsPositive = review.Rating == ProductRating.Like;
        IsReviewAuthor = isUsersReview;
    }
}
