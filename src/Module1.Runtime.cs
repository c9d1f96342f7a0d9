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
