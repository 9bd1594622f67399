using System;
using System.Buffers;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using Dorbeza.BraveTo;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IBetaProducts_Customer_betaProducts_search_Items_Licenses_Price_BasePrice
    {
        double Amount { get; }

        global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        string FormattedPrice { get; }

        global::System.Nullable<double> TrialDays { get; }
    }
}
