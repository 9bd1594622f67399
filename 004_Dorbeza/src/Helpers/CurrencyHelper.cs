/*
 * Remembers the last currency code seen and, when it changes, sends a UserStateChangedMessage with
 * reason CurrencyChanged through the UI-thread dispatcher service. The first code after startup or
 * a reset only seeds the cache and sends nothing. A repeated code does nothing.
 * ResetCachedCurrency clears the cache and sends the message unconditionally, so the next tracked
 * code seeds the cache silently again.
 */
using System;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.BraveTo;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;

namespace Dorbeza.Helpers;

public static class CurrencyHelper
{
    private static readonly object _currencyChanceLock = new();
    private static CurrencyCode? _currencyCode;
    public static void TrackCurrencyChange(CurrencyCode currencyCode)
    {
        lock (_currencyChanceLock)
        {
            if (_currencyCode != currencyCode)
            {
                // Example: null then USD only stores USD; USD then EUR stores EUR and sends the
                // message; EUR again changes nothing.
                if (_currencyCode is null)
                {
                    _currencyCode = currencyCode;
                    return;
                }

                _currencyCode = currencyCode;
                // The send is queued fire-and-forget, so this method returns without waiting for
                // message recipients.
                AsyncUtil.RunAsyncVoid(async () =>
                {
                    await App.Current.Services.GetRequiredService<WindowsDispatcherService>()
                        .RunOnUIThreadAsync(() => WeakReferenceMessenger.Default.Send(
                            new UserStateChangedMessage(UserStateChangedReason.CurrencyChanged)));
                });

            }
        }
    }

    public static void ResetCachedCurrency()
    {
        _currencyCode = null;
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await App.Current.Services.GetRequiredService<WindowsDispatcherService>()
                .RunOnUIThreadAsync(() => WeakReferenceMessenger.Default.Send(
                    new UserStateChangedMessage(UserStateChangedReason.CurrencyChanged)));
            
        });
    }
    
    public static CurrencyCode? GetCurrentCachedCurrency()
    {
        lock (_currencyChanceLock)
        {
            return _currencyCode;
        }
    }
}
