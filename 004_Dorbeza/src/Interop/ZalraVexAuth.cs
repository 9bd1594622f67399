/*
 * Creates one native sign-in handle in the constructor and registers its three callbacks there, so
 * events can fire as soon as the object exists. Callers then start login, logout or forward the
 * callback link, and read the credential through the string getters. The native handle stays in
 * one field until Dispose destroys it and sets the field to zero. Every instance call goes through
 * that handle, and only GetSystemId works without one.
 */
using Dorbeza.Common.Interop;
using Microsoft.Extensions.Logging;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace Dorbeza.Interop
{
    /// <summary>
    /// Wraps the engine library's native sign-in session (ZalraVexAuth_* in ServiceCore.dll): the
    /// browser login, the DorbezaID callback link, and the current credential. The native side
    /// reports login errors, expiry and credential updates through the callbacks registered here;
    /// the delegates are kept in fields so the GC cannot collect them while native code holds them.
    /// GetNative hands the session to the downloader, DRM and SDK initialisers.
    /// </summary>
    public partial class ZalraVexAuth : IDisposable
    {
        const string DLL_NAME = "ServiceCore.dll";

        /// <summary>
        /// Cdecl here must match how the native library calls the pointer, and the error text
        /// arrives as a UTF-8 C string converted to a managed string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        unsafe delegate void ZalraVexAuth_loginErrorCallback(void* data, [MarshalAs(UnmanagedType.LPUTF8Str)] string error);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        unsafe delegate void ZalraVexAuth_credentialExpiredCallback(void* data);

        /// <summary>
        /// The native side passes the three UTF-8 strings in the order name, id, token, and the
        /// constructor forwards them to CredentialUpdated in that same order.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        unsafe delegate void ZalraVexAuth_credentialUpdatedCallback(void* data,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string name,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string id,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string token);

        [LibraryImport(DLL_NAME), UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static partial nint ZalraVexAuth_create();

        [LibraryImport(DLL_NAME), UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static partial void ZalraVexAuth_destroy(nint auth);

        /// <summary>
        /// The data pointer is handed back as the first argument of each callback; this wrapper
        /// passes null and its lambdas ignore that argument, because they reach the instance
        /// through captured fields.
        /// </summary>
        [LibraryImport(DLL_NAME), UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static unsafe partial void ZalraVexAuth_setCallbacks(nint auth,
            ZalraVexAuth_loginErrorCallback loginError,
            ZalraVexAuth_credentialExpiredCallback credentialExpired,
            ZalraVexAuth_credentialUpdatedCallback credentialUpdated,
            void* data);

        [LibraryImport(DLL_NAME), UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static partial void ZalraVexAuth_startLogin(nint auth);

        /// <summary>
        /// The native result is a four-byte integer, and StartLogout treats any non-zero value as
        /// success.
        /// </summary>
        [LibraryImport(DLL_NAME), UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        [return: MarshalAs(UnmanagedType.I4)]
        private static partial int ZalraVexAuth_startLogout(nint auth);

        [LibraryImport(DLL_NAME, StringMarshalling = StringMarshalling.Utf8), UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static partial CoreTypes.Result ZalraVexAuth_dorbezaIdCallbackForward(nint auth, string data);

        /// <summary>
        /// These getters can return null, and the public wrappers below turn null into an empty
        /// string.
        /// </summary>
        [LibraryImport(DLL_NAME, StringMarshalling = StringMarshalling.Utf8), UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static partial string? ZalraVexAuth_getToken(nint auth);

        [LibraryImport(DLL_NAME, StringMarshalling = StringMarshalling.Utf8), UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static partial string? ZalraVexAuth_getId(nint auth);

        [LibraryImport(DLL_NAME, StringMarshalling = StringMarshalling.Utf8), UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static partial string? ZalraVexAuth_getName(nint auth);

        [LibraryImport(DLL_NAME, StringMarshalling = StringMarshalling.Utf8), UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static partial string? ZalraVexAuth_getPicture(nint auth);

        /// <summary>
        /// This import takes no handle, so it needs no instance and works whether or not a session
        /// exists.
        /// </summary>
        [LibraryImport(DLL_NAME, StringMarshalling = StringMarshalling.Utf8), UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static partial string? ZalraVexAuth_getSystemId();

        private readonly ILogger _logger;
        /// <summary>
        /// The handle is not readonly because Dispose sets it to zero, which marks the session as
        /// destroyed.
        /// </summary>
        private nint _native;
        private readonly ZalraVexAuth_loginErrorCallback _loginErrorCallback;
        private readonly ZalraVexAuth_credentialExpiredCallback _credentialExpiredCallback;
        private readonly ZalraVexAuth_credentialUpdatedCallback _credentialUpdatedCallback;

        /// <summary>
        /// These events are raised only from the native callbacks set up in the constructor, so
        /// handlers run on whichever thread the native side uses to call back.
        /// </summary>
        public event Action<string>? LoginError;
        public event Action? CredentialExpired;
        public event Action<string, string, string>? CredentialUpdated;

        public unsafe ZalraVexAuth(ILogger logger)
        {
            _logger = logger;
            // The handle is created before the callbacks are registered, because
            // ZalraVexAuth_setCallbacks needs it as its first argument.
            _native = ZalraVexAuth_create();
            _loginErrorCallback = (_, error) =>
            {
                _logger.LogWarning("Login failed: {Error}", error);
                LoginError?.Invoke(error);
            };
            _credentialExpiredCallback = _ =>
            {
                _logger.LogInformation("Credential expired");
                CredentialExpired?.Invoke();
            };
            // Unlike the other two callbacks, this one writes nothing to the log.
            _credentialUpdatedCallback = (_, name, id, token) => CredentialUpdated?.Invoke(name, id, token);
            ZalraVexAuth_setCallbacks(_native, _loginErrorCallback, _credentialExpiredCallback, _credentialUpdatedCallback, null);
        }

        /// <summary>
        /// After Dispose this returns zero, so anything that takes the handle must get it while the
        /// session is still alive.
        /// </summary>
        public nint GetNative() => _native;

        public void StartLogin() => ZalraVexAuth_startLogin(_native);

        /// <summary>
        /// True when the native session accepted the logout.
        /// </summary>
        public bool StartLogout() => ZalraVexAuth_startLogout(_native) != 0;

        /// <summary>
        /// Hands the DorbezaID callback link (from the protocol activation) to the native session.
        /// </summary>
        public CoreTypes.Result DorbezaIdCallbackForward(string data) => ZalraVexAuth_dorbezaIdCallbackForward(_native, data);

        /// <summary>
        /// An empty result stands for both a null native value and an empty one, so callers cannot
        /// tell the two apart.
        /// </summary>
        public string GetToken() => ZalraVexAuth_getToken(_native) ?? string.Empty;
        public string GetId() => ZalraVexAuth_getId(_native) ?? string.Empty;
        public string GetName() => ZalraVexAuth_getName(_native) ?? string.Empty;
        public string GetPicture() => ZalraVexAuth_getPicture(_native) ?? string.Empty;

        /// <summary>
        /// The machine id the engine reports (used in analytics and support requests), or null.
        /// </summary>
        public static string? GetSystemId() => ZalraVexAuth_getSystemId();

        public void Dispose()
        {
            // The zero check lets Dispose be called more than once: later calls skip the destroy
            // because the field was already cleared.
            if (_native != 0)
            {
                ZalraVexAuth_destroy(_native);
                _native = 0;
            }
            GC.SuppressFinalize(this);
        }
    }
}
