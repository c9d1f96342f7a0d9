internal partial class Module1 {
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int unloaded;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static f.Progress.State appDomainState;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool isDefaultDomain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static f.Progress.State nativeState;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int initialized;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static f.Progress.State vtablesState;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static f.Progress.State processState;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* lockHandle;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int lockRefCount;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _getFiberPtrId();

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(
        int p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(
        uint p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void aef(
        System.String p0,
        System.Exception p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void aef(
        System.String p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void aeg();

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void aeh(
        System.Exception p0,
        System.Exception p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void aei(
        System.EventHandler p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void terminate();

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.locale.facet* aek(
        std.locale.facet* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ao* ael(
        std.ao* p0,
        std.ao* p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void aem(
        std.ao* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* aen(
        std.ao* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(
        uint p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(
        void* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void aeo(
        void* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void aep(
        int p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void aeq(
        int p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* aer(
        std.exception* p0,
        std.exception* p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void aes(
        std.exception* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void abort();

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encode_pointer(
        void* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _decode_pointer(
        void* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encoded_null();

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __FrameUnwindFilter(
        _EXCEPTION_POINTERS* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void __CxxUnregisterExceptionObject(
        void* p0,
        int p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxDetectRethrow(
        void* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxRegisterExceptionObject(
        void* p0,
        void* p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxExceptionFilter(
        void* p0,
        void* p1,
        int p2,
        void* p3);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ao* ael(
        std.ao* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ao* aet(
        std.ao* p0,
        sbyte* p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ea* aeu(
        std.ea* p0,
        std.ea* p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* aev(
        std.exception* p0);
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInDllMain() {
        return (byte)((__native_dllmain_reason != uint.MaxValue) ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInProcessAttach() {
        return (byte)((__native_dllmain_reason == 1u) ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInProcessDetach() {
        return (byte)((__native_dllmain_reason == 0u) ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInVcclrit() {
        return (byte)((__native_vcclrit_reason != uint.MaxValue) ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInitializationAllowed() {
        return (__native_dllmain_reason == uint.MaxValue || __native_vcclrit_reason != uint.MaxValue || (byte)((__native_dllmain_reason != 1u && __native_dllmain_reason != 0u) ? 1 : 0) != 0);
    }

    internal static unsafe int DoNothing(void* cookie) {
        System.GC.KeepAlive(int.MaxValue);
        return (int)0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsInitialization() {
        return (byte)(((aaf() && !ss) || (aag() && !su && (__native_startup_state == __enative_startup_state.__uninitialized))) ? 1 : 0) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsUninitialization() {
        return st;
    }
    internal static void ResetInitialized() {
        initialized = 0;
    }

    internal static void ResetUnloaded() {
        unloaded = 0;
    }

    internal static void ResetIsDefaultDomain() {
        isDefaultDomain = false;
    }

    internal static void ResetVtablesState() {
        vtablesState = f.Progress.State.Uninitialized;
    }

    internal static void ResetNativeState() {
        nativeState = f.Progress.State.Uninitialized;
    }

    internal static void ResetProcessState() {
        processState = f.Progress.State.Uninitialized;
    }

    internal static void ResetAppDomainState() {
        appDomainState = f.Progress.State.Uninitialized;
    }
    internal static unsafe void InitializeDefaultAppDomain(f.LanguageSupport* support) {
        SetHandleTarget((m*) support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        aaj();
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void RegisterUnloadHandler(f.LanguageSupport* support) {
        SetHandleTarget((m*) support, "The C++ module failed to load during registration for the unload events.\n");
        aei(new System.EventHandler(DomainUnload));
    }

    internal static void UninitializeAppDomain() {
        _app_exit_callback();
    }

    internal static unsafe int UninitializeDefaultDomain(void* cookie) {
        _exit_callback();
        ss = false;

        if (td) {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            td = false;
        }

        su = false;
        return (int)0;
    }

    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void DomainUnload(object source, System.EventArgs arguments) {
        if (initialized != 0 &&  System.Threading.Interlocked.Exchange(ref Module1.unloaded, 1) == 0) {
            bool flag = System.Threading.Interlocked.Decrement(ref Module1.sv) == 0;
            _app_exit_callback();
            if (flag) {
                aba();
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void Cleanup(f.LanguageSupport* support, System.Exception innerException) {
        try {
            if (System.Threading.Interlocked.Decrement(ref Module1.sv) == 0) {
                UninitializeAppDomain();
                aba();
            }
            else {
                UninitializeAppDomain();
            }
        }
        catch (System.Exception ex) {
            aeh(innerException, ex);
        }
        catch {
            aeh(innerException, null);
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void Initialize(f.LanguageSupport* support) {
        bool flag = false;

        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetHandleTarget((m*) support, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
            }
            finally {
                System.Threading.Interlocked.Increment(ref Module1.sv);
                flag = true;
            }
            aax(support);
        }
        catch (System.Exception ex) {
            if (flag) {
                Cleanup(support, ex);
            }
            aef(GetHandleTarget((m*) support), ex);
        }
        catch {
            if (flag) {
                Cleanup(support, null);
            }
            aef(GetHandleTarget((m*) support), null);
        }
    }

    internal static unsafe f.LanguageSupport* ConstructLanguageSupport(f.LanguageSupport* support) {
        CreateHandle((m*) support);
        return support;
    }

    internal static unsafe void DestructLanguageSupport(f.LanguageSupport* support) {
        FreeHandle((m*) support);
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe m* CreateHandle(m* handle) {
        System.IntPtr value = (System.IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(void**) handle = value.ToPointer();
        return handle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandle(m* handle) {
        System.IntPtr value = new System.IntPtr(*(void**) handle);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) value;
        gCHandle.Free();
        *(void**) handle = null;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe m* SetHandleTarget(m* handle, string t) {
        System.IntPtr value = new System.IntPtr(*(void**) handle);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) value;
        gCHandle.Target = t;
        return handle;
    }

    internal static unsafe string GetHandleTarget(m* handle) {
        System.IntPtr value = new System.IntPtr(*(void**) handle);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) value;
        return (string) gCHandle.Target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std._Container_base_aux* AssignContainerBaseAux(std._Container_base_aux* _Left, std._Container_base_aux* _Right) {
        return _Left;
    }

    internal static unsafe sbyte* LogicErrorWhat(std.logic_error* error) {
        return aen((std.ao*)((sbyte*) error + 12));
    }

    internal static unsafe sbyte* RuntimeErrorWhat(std.runtime_error* error) {
        return aen((std.ao*)((sbyte*) error + 12));
    }

    internal static unsafe void _AtModuleExit_m(delegate*<void> pf) {
        if (_atexit_m_appdomain(pf) != 0) {
            abort();
        }
    }

    internal static unsafe std._Fac_node* ConstructFacNode(std._Fac_node* node, std._Fac_node* _Nextarg, std.locale.facet* _Facptrarg) {
        *(std._Fac_node**) node = _Nextarg;
        *(std.locale.facet**)((sbyte*) node + 4) = _Facptrarg;
        return node;
    }

    internal static unsafe void _Fac_tidy_m() {
        std._Fac_node* ptr = null;
        int lockId = 0;
        bool flag = false;

        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
            }
            finally {
                aep(lockId);
                flag = true;
            }
            while (Module1.vc != null) {
                ptr = Module1.vc;
                Module1.vc = *(std._Fac_node**)Module1.vc;
                DestroyFacNode(ptr, 1u);
            }
        }
        finally {
            if (flag) {
                aeq(lockId);
            }
        }
    }

    internal static unsafe void* DestroyFacNode(std._Fac_node* node, uint flags) {
        acd(node);
        if ((flags & 1u) != 0u) {
            delete((void*) node);
        }
        return (void*)node;
    }

    internal static unsafe void RegisterFacet(std.locale.facet* facptr) {
        if (Module1.vc == null) {
            _AtModuleExit_m((delegate*<void>)(&_Fac_tidy_m));
        }

        std._Fac_node* ptr = (std._Fac_node*) @new(8u);
        bool flag = false;
        std._Fac_node* node;
        try {
            if (ptr != null) {
                *(std._Fac_node**)ptr = Module1.vc;
                *(std.locale.facet**)((sbyte*) ptr + 4) = facptr;
                node = ptr;
                flag = true;
            }
            else {
                node = null;
                flag = true;
            }
        }
        finally {
            if (!flag) {
                delete((void*) ptr);
            }
        }
        Module1.vc = node;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bk* AssignBk(std.bk* ptr, std.bk* P_0) {
        return ptr;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType GetLockHandle() {
        if (Module1.lockHandle != null) {
            System.IntPtr value = new System.IntPtr(Module1.lockHandle);
            return (System.ValueType) System.Runtime.InteropServices.GCHandle.FromIntPtr(value);
        }
        return null;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void SetLockObject(object value) {
        Module1.lockHandle = (void*) 0;
        ack(value);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockInitialized() {
        return (byte)((!(acl() == null)) ? 1 : 0) != 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void AddLockReference() {
        if (!IsLockInitialized()) {
            object lockObject = new object();
            Module1.lockHandle = (void*) 0;
            ack(lockObject);
            Module1.lockRefCount = 0;
        }
        Module1.lockRefCount++;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void RemoveLockReference() {
        Module1.lockRefCount--;
        if (Module1.lockRefCount == 0) {
            acm();
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterLock() {
        System.Threading.Monitor.Enter(acl());
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void ExitLock() {
        System.Threading.Monitor.Exit(acl());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock() {
        bool result = false;
        if (IsLockInitialized()) {
            System.Threading.Monitor.Enter(acl());
            result = true;
        }
        return result;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock() {
        bool result = false;
        if (IsLockInitialized()) {
            System.Threading.Monitor.Exit(acl());
            result = true;
        }
        return result;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnsureLock() {
        AddLockReference();
        return IsLockInitialized();
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseLock() {
        Module1.lockRefCount--;
        if (Module1.lockRefCount == 0) {
            acm();
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m() {
        bool flag = true;
        int result = 0;
        if (EnsureLock() == flag) {
            System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            Module1.wo = (delegate*<void>*)_encode_pointer((void*) intPtr);
            Module1.wp = Module1.wo;
            Module1.wn = 32u;
            result = 1;
        }
        return result;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain() {
        bool flag = true;
        if (EnsureLock() == flag) {
            System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            Module1.__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer((void*) intPtr);
            Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
            Module1.__exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(f.ThisModule).Module.ModuleHandle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken) {
        System.IntPtr functionPointer;
        System.RuntimeMethodHandle runtimeMethodHandle;
        {
            System.ModuleHandle moduleHandle = GetThisModuleHandle();
            runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int) methodToken);
        }
        functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>) functionPointer.ToPointer();
    }

    internal static System.Data.DataRow CopyRow(System.Data.DataRow @in, System.Data.DataTable table) {

        System.Data.DataTable source = null;
        System.Data.DataRow result = null;
        source = table.Clone();
        result = source.NewRow();
        int column = 0;
        while (column < table.Columns.Count) {
            result[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
        return result;
    }

    internal static void CopyRow(System.Data.DataRow @in, System.Data.DataRow @out, System.Data.DataTable table) {

        int column = 0;
        while (column < table.Columns.Count) {
            @out[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
    }

    internal static int GetLastId(System.Data.DataTable table, string str) {
        System.Data.DataRow[] rows = null;
        rows = table.Select("", "ID DESC");
        int result;
        if (rows.Length != 0) {
            result = (int)rows[0][str];
        } else {
            result = 0;
        }
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PlaySound(string file_name) {
        System.Media.SoundPlayer soundPlayer = null;

        bool result;
        try {
            soundPlayer = new System.Media.SoundPlayer((string) file_name);
            soundPlayer.Load();
            soundPlayer.Play();
        } catch (System.Exception) {
            result = false;
            return result;
        }
        result = true;
        return result;
    }

    internal static int GetStockCount(string pn, System.Data.DataTable stock, int stock_count_check_method, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool adj_for_sell_q) {
        int result = 0;
        System.Data.DataRow[] rows = null;
        int count = 0;
        string filter = null;
        string[] partNumbers = null;
        partNumbers = pn.Replace(" ", "").Split(new char[] {
            ','
        });
        filter = "";
        int part = 0;
        while (part < partNumbers.Length) {
            if (part > 0) {
                filter = filter + " OR ";
            }
            filter = string.Concat(new string[] {
                filter,
                "(PartNumber LIKE '*",
                partNumbers[part].Replace("'", "''"),
                "*')"
            });
            part++;
        }
        result = 0;
        rows = stock.Select(filter);
        if (rows.Length != 0) {
            if (stock_count_check_method == 0) {
                result = (int)rows[0]["Count"];
                if (adj_for_sell_q) {
                    result = result / (int)rows[0]["SellQuantity"];
                }
            }
            int index = 0;
            while (index < rows.Length) {
                count = (int)rows[index]["Count"];
                if (adj_for_sell_q) {
                    count = count / (int)rows[index]["SellQuantity"];
                }
                if (stock_count_check_method == 1) {
                    result += count;
                } else if (stock_count_check_method == 2) {
                    result += count;
                } else if (count < result) {
                    result = count;
                }
                index++;
            }
            if (stock_count_check_method == 2) {
                result /= rows.Length;
            }
        }
        return result;
    }

    internal static int GetStockMinimum(string pn, System.Data.DataTable stock, int stock_count_check_method) {
        System.Data.DataRow[] rows = null;
        int result = 0;
        string expression = null;
        string[] partNumbers = null;
        partNumbers = pn.Replace(" ", "").Split(new char[] {
            ','
        });
        expression = "";
        int part = 0;
        while (part < partNumbers.Length) {
            if (part > 0) {
                expression = expression + " OR ";
            }
            expression = string.Concat(new string[] {
                expression,
                "(PartNumber LIKE '*",
                partNumbers[part].Replace("'", "''"),
                "*')"
            });
            part++;
        }
        result = 0;
        rows = stock.Select(expression);
        if (rows.Length != 0) {
            if (stock_count_check_method == 0) {
                result = (int)rows[0]["Min"];
            }
            int index = 0;
            while (index < rows.Length) {
                if (stock_count_check_method == 0) {
                    if ((int)rows[index]["Min"] < result) {
                        result = (int)rows[index]["Min"];
                    }
                } else {
                    result += (int)rows[index]["Min"];
                }
                index++;
            }
            if (stock_count_check_method == 2) {
                result /= rows.Length;
            }
        }
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsStockLow(string pn, System.Data.DataTable stock, int stock_count_check_method) {
        System.Data.DataRow[] rows = null;
        int total = 0;
        string filter = null;
        int minimum = 0;
        int minimumSum = 0;
        string[] partNumbers = null;
        partNumbers = pn.Replace(" ", "").Split(new char[] {
            ','
        });
        filter = "";
        int part = 0;
        while (part < partNumbers.Length) {
            if (part > 0) {
                filter = filter + " OR ";
            }
            filter = filter + "(PartNumber = '" + partNumbers[part].Replace("'", "''") + "')";
            part++;
        }
        rows = stock.Select(filter);
        if (rows.Length != 0) {
            total = 0;
            minimum = GetStockMinimum(pn, stock, stock_count_check_method);
            minimumSum = 0;
            int index = 0;
            while (index < rows.Length) {
                if (stock_count_check_method == 1) {
                    total += (int)rows[index]["Count"];
                    if ((int)rows[index]["Min"] < minimum) {
                        minimum = (int)rows[index]["Min"];
                    }
                } else if (stock_count_check_method == 2) {
                    total += (int)rows[index]["Count"];
                    minimumSum += (int)rows[index]["Min"];
                } else if ((int)rows[index]["Count"] <= (int)rows[index]["Min"]) {
                    return true;
                }
                index++;
            }
            if (stock_count_check_method == 1) {
                if (total <= minimum) {
                    return true;
                }
            } else if (stock_count_check_method == 2 && total <= minimumSum) {
                return true;
            }
        }
        return false;
    }

    internal static string FormatInvoiceNumber(string invoice_format, System.DateTime date, int sale_id, int sale_day_number) {

        string result = null;
        result = invoice_format.ToUpper();
        result = result.Replace("[YY]", string.Format("{0:yy}", date));
        result = result.Replace("[YYYY]", string.Format("{0:yyyy}", date));
        result = result.Replace("[M]", string.Format("{0:%M}", date));
        result = result.Replace("[MM]", string.Format("{0:MM}", date));
        result = result.Replace("[D]", string.Format("{0:%d}", date));
        result = result.Replace("[DD]", string.Format("{0:dd}", date));
        string placeholder = null;
        placeholder = "";
        int dayDigits = 1;
        while (dayDigits < 11) {
            placeholder += "N";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + dayDigits + "}", sale_day_number));
            dayDigits++;
        }
        placeholder = "";
        int randomDigits = 1;
        while (randomDigits < 11) {
            placeholder += "R";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + randomDigits + "}", new System.Random(unchecked((int)System.DateTime.Now.Ticks))
                .Next(randomDigits * 10)));
            randomDigits++;
        }
        placeholder = "";
        int idDigits = 1;
        while (idDigits < 11) {
            placeholder += "#";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + idDigits + "}", sale_id));
            idDigits++;
        }
        return result;
    }

    internal static string FormatCardId(string card_id_format, int card_id) {

        string result = null;
        string placeholder = null;
        result = card_id_format.ToUpper();
        placeholder = "";
        int digits = 1;
        while (digits < 11) {
            placeholder += "#";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + digits + "}", card_id));
            digits++;
        }
        return result;
    }

    internal static string FormatComment(string comment_format, System.Data.DataRow sale, System.Data.DataRow card, string[] macros, System.Data.DataTable shipping_methods, System.Data.DataTable sale_sources) {
        return ada(macros, sale, card, shipping_methods, sale_sources, null, comment_format);
    }

    [System.STAThread]
    internal static int main(string[] args) 
    {
        // This method adds support for the Windows visual styles to an application.
        System.Windows.Forms.Application.EnableVisualStyles();

        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

        int delay_on_restart = 1;
        if ((args.Length > 0) && (args[0] == "restart"))
        {
            delay_on_restart = 10000;
        }

        SingleInstance application = new SingleInstance("{AuctionManagerApp}");

        if (application.IsRunning(delay_on_restart))
        {
            System.Windows.Forms.MessageBox.Show("An instance of Auction Manager is already running.\nThe application will now exit.", "Application Already Running");
            return 0;
        }
        else
        {
            System.Windows.Forms.Application.Run(new AuctionManager.Form1(args));
            System.GC.KeepAlive(application);
        }
        return 0;
    }

    internal static System.Data.DataRow CopyRow2(System.Data.DataRow @in, System.Data.DataTable table) {

        System.Data.DataTable source = null;
        System.Data.DataRow result = null;
        source = table.Clone();
        result = source.NewRow();
        int column = 0;
        while (column < table.Columns.Count) {
            result[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
        return result;
    }

    internal static void CopyRow2(System.Data.DataRow @in, System.Data.DataRow @out, System.Data.DataTable table) {

        int column = 0;
        while (column < table.Columns.Count) {
            @out[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
    }

    internal static int GetLastId2(System.Data.DataTable table, string str) {
        System.Data.DataRow[] rows = null;
        rows = table.Select("", "ID DESC");
        int result;
        if (rows.Length != 0) {
            result = (int)rows[0][str];
        } else {
            result = 0;
        }
        return result;
    }

    internal static System.Data.DataRow CopyRow4(System.Data.DataRow @in, System.Data.DataTable table) {

        System.Data.DataTable source = null;
        System.Data.DataRow result = null;
        source = table.Clone();
        result = source.NewRow();
        int column = 0;
        while (column < table.Columns.Count) {
            result[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PlaySound2(string file_name) {
        System.Media.SoundPlayer soundPlayer = null;

        bool result;
        try {
            soundPlayer = new System.Media.SoundPlayer((string) file_name);
            soundPlayer.Load();
            soundPlayer.Play();
        } catch (System.Exception) {
            result = false;
            return result;
        }
        result = true;
        return result;
    }

    internal static string FormatInvoiceNumber2(string invoice_format, System.DateTime date, int sale_id, int sale_day_number) {

        string result = null;
        result = invoice_format.ToUpper();
        result = result.Replace("[YY]", string.Format("{0:yy}", date));
        result = result.Replace("[YYYY]", string.Format("{0:yyyy}", date));
        result = result.Replace("[M]", string.Format("{0:%M}", date));
        result = result.Replace("[MM]", string.Format("{0:MM}", date));
        result = result.Replace("[D]", string.Format("{0:%d}", date));
        result = result.Replace("[DD]", string.Format("{0:dd}", date));
        string placeholder = null;
        placeholder = "";
        int dayDigits = 1;
        while (dayDigits < 11) {
            placeholder += "N";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + dayDigits + "}", sale_day_number));
            dayDigits++;
        }
        placeholder = "";
        int randomDigits = 1;
        while (randomDigits < 11) {
            placeholder += "R";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + randomDigits + "}", new System.Random(unchecked((int)System.DateTime.Now.Ticks))
                .Next(randomDigits * 10)));
            randomDigits++;
        }
        placeholder = "";
        int idDigits = 1;
        while (idDigits < 11) {
            placeholder += "#";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + idDigits + "}", sale_id));
            idDigits++;
        }
        return result;
    }

    internal static string FormatCardId2(string card_id_format, int card_id) {

        string result = null;
        string placeholder = null;
        result = card_id_format.ToUpper();
        placeholder = "";
        int digits = 1;
        while (digits < 11) {
            placeholder += "#";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + digits + "}", card_id));
            digits++;
        }
        return result;
    }

    internal static string FormatComment2(string comment_format, System.Data.DataRow sale, System.Data.DataRow card, string[] macros, System.Data.DataTable shipping_methods, System.Data.DataTable sale_sources) {
        return adp(macros, sale, card, shipping_methods, sale_sources, null, comment_format);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PlaySound3(string file_name) {
        System.Media.SoundPlayer soundPlayer = null;

        bool result;
        try {
            soundPlayer = new System.Media.SoundPlayer((string) file_name);
            soundPlayer.Load();
            soundPlayer.Play();
        } catch (System.Exception) {
            result = false;
            return result;
        }
        result = true;
        return result;
    }

    internal static string FormatInvoiceNumber3(string invoice_format, System.DateTime date, int sale_id, int sale_day_number) {

        string result = null;
        result = invoice_format.ToUpper();
        result = result.Replace("[YY]", string.Format("{0:yy}", date));
        result = result.Replace("[YYYY]", string.Format("{0:yyyy}", date));
        result = result.Replace("[M]", string.Format("{0:%M}", date));
        result = result.Replace("[MM]", string.Format("{0:MM}", date));
        result = result.Replace("[D]", string.Format("{0:%d}", date));
        result = result.Replace("[DD]", string.Format("{0:dd}", date));
        string placeholder = null;
        placeholder = "";
        int dayDigits = 1;
        while (dayDigits < 11) {
            placeholder += "N";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + dayDigits + "}", sale_day_number));
            dayDigits++;
        }
        placeholder = "";
        int randomDigits = 1;
        while (randomDigits < 11) {
            placeholder += "R";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + randomDigits + "}", new System.Random(unchecked((int)System.DateTime.Now.Ticks))
                .Next(randomDigits * 10)));
            randomDigits++;
        }
        placeholder = "";
        int idDigits = 1;
        while (idDigits < 11) {
            placeholder += "#";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + idDigits + "}", sale_id));
            idDigits++;
        }
        return result;
    }

    internal static string FormatCardId3(string card_id_format, int card_id) {

        string result = null;
        string placeholder = null;
        result = card_id_format.ToUpper();
        placeholder = "";
        int digits = 1;
        while (digits < 11) {
            placeholder += "#";
            result = result.Replace("[" + placeholder + "]", string.Format("{0:D" + digits + "}", card_id));
            digits++;
        }
        return result;
    }

    internal static string FormatComment3(string comment_format, System.Data.DataRow sale, System.Data.DataRow card, string[] macros, System.Data.DataTable shipping_methods, System.Data.DataTable sale_sources) {
        return adu(macros, sale, card, shipping_methods, sale_sources, null, comment_format);
    }

    internal static System.Data.DataRow CopyRow3(System.Data.DataRow @in, System.Data.DataTable table) {

        System.Data.DataTable source = null;
        System.Data.DataRow result = null;
        source = table.Clone();
        result = source.NewRow();
        int column = 0;
        while (column < table.Columns.Count) {
            result[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
        return result;
    }

    internal static void CopyRow3(System.Data.DataRow @in, System.Data.DataRow @out, System.Data.DataTable table) {

        int column = 0;
        while (column < table.Columns.Count) {
            @out[table.Columns[column].ColumnName] = @in[table.Columns[column].ColumnName];
            column++;
        }
    }

    internal static int GetLastId3(System.Data.DataTable table, string str) {
        System.Data.DataRow[] rows = null;
        rows = table.Select("", "ID DESC");
        int result;
        if (rows.Length != 0) {
            result = (int)rows[0][str];
        } else {
            result = 0;
        }
        return result;
    }

    internal static int GetStockMinimum2(string pn, System.Data.DataTable stock, int stock_count_check_method) {
        System.Data.DataRow[] rows = null;
        int result = 0;
        string expression = null;
        string[] partNumbers = null;
        partNumbers = pn.Replace(" ", "").Split(new char[] {
            ','
        });
        expression = "";
        int part = 0;
        while (part < partNumbers.Length) {
            if (part > 0) {
                expression = expression + " OR ";
            }
            expression = string.Concat(new string[] {
                expression,
                "(PartNumber LIKE '*",
                partNumbers[part].Replace("'", "''"),
                "*')"
            });
            part++;
        }
        result = 0;
        rows = stock.Select(expression);
        if (rows.Length != 0) {
            if (stock_count_check_method == 0) {
                result = (int)rows[0]["Min"];
            }
            int index = 0;
            while (index < rows.Length) {
                if (stock_count_check_method == 0) {
                    if ((int)rows[index]["Min"] < result) {
                        result = (int)rows[index]["Min"];
                    }
                } else {
                    result += (int)rows[index]["Min"];
                }
                index++;
            }
            if (stock_count_check_method == 2) {
                result /= rows.Length;
            }
        }
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsStockLow2(string pn, System.Data.DataTable stock, int stock_count_check_method) {
        System.Data.DataRow[] rows = null;
        int total = 0;
        string filter = null;
        int minimum = 0;
        int minimumSum = 0;
        string[] partNumbers = null;
        partNumbers = pn.Replace(" ", "").Split(new char[] {
            ','
        });
        filter = "";
        int part = 0;
        while (part < partNumbers.Length) {
            if (part > 0) {
                filter = filter + " OR ";
            }
            filter = filter + "(PartNumber = '" + partNumbers[part].Replace("'", "''") + "')";
            part++;
        }
        rows = stock.Select(filter);
        if (rows.Length != 0) {
            total = 0;
            minimum = GetStockMinimum2(pn, stock, stock_count_check_method);
            minimumSum = 0;
            int index = 0;
            while (index < rows.Length) {
                if (stock_count_check_method == 1) {
                    total += (int)rows[index]["Count"];
                    if ((int)rows[index]["Min"] < minimum) {
                        minimum = (int)rows[index]["Min"];
                    }
                } else if (stock_count_check_method == 2) {
                    total += (int)rows[index]["Count"];
                    minimumSum += (int)rows[index]["Min"];
                } else if ((int)rows[index]["Count"] <= (int)rows[index]["Min"]) {
                    return true;
                }
                index++;
            }
            if (stock_count_check_method == 1) {
                if (total <= minimum) {
                    return true;
                }
            } else if (stock_count_check_method == 2 && total <= minimumSum) {
                return true;
            }
        }
        return false;
    }
}
