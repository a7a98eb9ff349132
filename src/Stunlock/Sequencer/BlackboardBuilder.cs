/*
 * Wraps a runtime-side object so managed code can call its register lookups, GUID mapping and size
 * queries, and read or write its fields. The static constructor runs first: it finds the native
 * class, runs that class's initialiser, and caches one handle per field and per method. Each
 * method wrapper uses its cached handle. It converts managed string arguments into runtime strings
 * in a small stack buffer and invokes the native method on this object's pointer. It then raises
 * any exception the runtime reported and converts the result back. Field properties skip
 * invocation and read or write memory at the field's offset inside the native object.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using Unity.Entities;
using Unity.Mathematics;
using Object = UnityEngine.Object;
using Stunlock.Sequencer;

namespace Stunlock.Sequencer;

/// <summary>
/// An instance holds only a pointer to the runtime object. All field data lives in native memory,
/// so two wrappers over the same pointer read and write the same state.
/// </summary>
public class BlackboardBuilder : Il2CppSystem.Object
{
	/// <summary>
	/// Static field handles are resolved once by the static constructor. The matching properties
	/// below use them to compute offsets or to access the static slot.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__ConstantNameCache;

	private static readonly IntPtr NativeFieldInfoPtr__BlackboardRegisters;

	private static readonly IntPtr NativeFieldInfoPtr__BlackboardContants;

	private static readonly IntPtr NativeFieldInfoPtr__BlackboardParameterMappings;

	private static readonly IntPtr NativeFieldInfoPtr__CreatedConstants;

	private static readonly IntPtr NativeFieldInfoPtr__RegisterSize;

	private static readonly IntPtr NativeFieldInfoPtr_TopLevelScope;

	/// <summary>
	/// Method handles are also filled by the static constructor. Each wrapper passes its handle to
	/// il2cpp_runtime_invoke, so the static constructor must finish resolving them before any
	/// wrapper is called.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_BlackboardContants_Public_get_Il2CppReferenceArray_1_BlackboardConstant_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_BlackboardRegisters_Public_get_Il2CppReferenceArray_1_BlackboardRegister_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_AddMapping_Public_Void_String_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetMappedGuidIfExists_Public_String_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetParameterGuid_Public_String_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetParameterGuidForParent_Public_String_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_AddConstant_Public_String_SocketDefaultValue_BlackboardRegisterType_0;

	private static readonly IntPtr NativeMethodInfoPtr_AddRegisterWithName_Public_Int32_String_BlackboardRegisterType_String_SocketDefaultValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_CreateRegister_Public_String_BlackboardRegisterType_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_AddRegister_Public_Int32_String_String_BlackboardRegisterType_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetOrAddRegister_Public_Int32_String_BlackboardRegisterType_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetOrAddRegister_Public_Int32_String_String_BlackboardRegisterType_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetRegisterDefaultValue_Public_SocketDefaultValue_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetRegisterType_Public_BlackboardRegisterType_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetRegisterIndex_Public_Int32_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetRegisterName_Public_String_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetRegisterIndexByNameIgnoreSize_Public_Int32_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetRegisterIndexWithName_Public_Int32_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_HasRegister_Public_Boolean_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_HasRegisterWithName_Public_Boolean_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_FindIndex_Private_Int32_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetSize_Public_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetSizeOfRegister_Public_Static_Int32_BlackboardRegisterType_0;

	public unsafe Il2CppReferenceArray<BlackboardConstant> BlackboardContants
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2430227, XrefRangeEnd = 2430231, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// This conversion's result is discarded. The same conversion is repeated as the invoke
			// target on the next lines.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// The getter takes no arguments, so a null argument array is passed instead of a stack
			// buffer.
			IntPtr* args = null;
			// For a reference-typed result, the runtime returns the object pointer itself, not a
			// boxed copy.
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_BlackboardContants_Public_get_Il2CppReferenceArray_1_BlackboardConstant_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			// The runtime fills exc when the native code throws. It must be checked before the
			// result is used, because value is not meaningful in that case.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr = value;
			// A zero pointer becomes null. Otherwise the object pool hands back a managed wrapper
			// for that native array, so callers see the runtime's array object rather than a
			// managed copy.
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<BlackboardConstant>>(intPtr);
		}
	}

	public unsafe Il2CppReferenceArray<BlackboardRegister> BlackboardRegisters
	{
		[CallerCount(5)]
		[CachedScanResults(RefRangeStart = 2430235, RefRangeEnd = 2430240, XrefRangeStart = 2430231, XrefRangeEnd = 2430235, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* args = null;
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_BlackboardRegisters_Public_get_Il2CppReferenceArray_1_BlackboardRegister_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr = value;
			// Same null-to-null rule as the constants getter. A non-zero pointer is wrapped
			// through the object pool as a register array.
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<BlackboardRegister>>(intPtr);
		}
	}

	/// <summary>
	/// Construction takes two steps in a fixed order. First, il2cpp_object_new allocates a zeroed
	/// native object and the pointer constructor binds this wrapper to it. Then the native
	/// parameterless constructor runs on that pointer. Without the second step, reference fields
	/// such as the register list and mapping dictionary would stay zero, and their getters would
	/// return null.
	/// </summary>
	[CallerCount(2)]
	[CachedScanResults(RefRangeStart = 2430276, RefRangeEnd = 2430278, XrefRangeStart = 2430240, XrefRangeEnd = 2430276, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe BlackboardBuilder()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IntPtr* args = null;
		// The native constructor returns nothing useful; only the exception check that follows
		// matters.
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2430278, XrefRangeEnd = 2430281, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void AddMapping(string fromGuid, string toGuid)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// The buffer holds one pointer slot per argument, in declared order. Slot 0 is fromGuid
		// and slot 1 is toGuid. It lives on the stack only for the duration of this call.
		IntPtr* ptr = stackalloc nint[2];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(fromGuid);
		ptr[1] = IL2CPP.ManagedStringToIl2Cpp(toGuid);
		// The native method's return value is ignored because its declared result is void. Only
		// exc is inspected afterwards.
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddMapping_Public_Void_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Sends a single GUID string to the native method and converts the returned runtime string
	/// back to a managed string.
	/// </summary>
	[CallerCount(32)]
	[CachedScanResults(RefRangeStart = 2430288, RefRangeEnd = 2430320, XrefRangeStart = 2430281, XrefRangeEnd = 2430288, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe string GetMappedGuidIfExists(string guid)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// One slot is enough for the single string argument. Every one-argument wrapper below
		// follows this same layout.
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(guid);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetMappedGuidIfExists_Public_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return IL2CPP.Il2CppStringToManaged(value);
	}

	/// <summary>
	/// Same string-in, string-out marshalling as GetMappedGuidIfExists. Only the method handle
	/// differs.
	/// </summary>
	[CallerCount(0)]
	public unsafe string GetParameterGuid(string guid)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(guid);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetParameterGuid_Public_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return IL2CPP.Il2CppStringToManaged(value);
	}

	/// <summary>
	/// Identical marshalling to GetParameterGuid, but it invokes the handle resolved for
	/// GetParameterGuidForParent.
	/// </summary>
	[CallerCount(0)]
	public unsafe string GetParameterGuidForParent(string guid)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(guid);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetParameterGuidForParent_Public_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return IL2CPP.Il2CppStringToManaged(value);
	}

	/// <summary>
	/// The native method returns a struct, which the runtime hands back boxed.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2430614, XrefRangeEnd = 2430615, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SocketDefaultValue GetRegisterDefaultValue(string guid)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(guid);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetRegisterDefaultValue_Public_SocketDefaultValue_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// il2cpp_object_unbox yields a pointer to the struct payload inside the box. Dereferencing
		// it copies the struct out into the return value.
		return *(SocketDefaultValue*)(void*)IL2CPP.il2cpp_object_unbox(value);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2430615, XrefRangeEnd = 2430616, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe BlackboardRegisterType GetRegisterType(string guid)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(guid);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetRegisterType_Public_BlackboardRegisterType_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The enum result is unboxed the same way as the struct. The payload is read as a
		// BlackboardRegisterType.
		return *(BlackboardRegisterType*)(void*)IL2CPP.il2cpp_object_unbox(value);
	}

	/// <summary>
	/// Takes a GUID string, not a name. The integer comes back boxed and is read from the unboxed
	/// payload.
	/// </summary>
	[CallerCount(234)]
	[CachedScanResults(RefRangeStart = 2430627, RefRangeEnd = 2430861, XrefRangeStart = 2430616, XrefRangeEnd = 2430627, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe int GetRegisterIndex(string guid)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(guid);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetRegisterIndex_Public_Int32_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Reads the boxed Int32 payload. The value is passed through exactly as the native method
		// produced it, with no range check.
		return *(int*)(void*)IL2CPP.il2cpp_object_unbox(value);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2430861, XrefRangeEnd = 2430873, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe string GetRegisterName(string guid)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(guid);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetRegisterName_Public_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The returned runtime string is converted into a new managed string.
		return IL2CPP.Il2CppStringToManaged(value);
	}

	/// <summary>
	/// Takes a register name rather than a GUID. Otherwise it is marshalled exactly like
	/// GetRegisterIndex.
	/// </summary>
	[CallerCount(5)]
	[CachedScanResults(RefRangeStart = 2430877, RefRangeEnd = 2430882, XrefRangeStart = 2430873, XrefRangeEnd = 2430877, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe int GetRegisterIndexByNameIgnoreSize(string name)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(name);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetRegisterIndexByNameIgnoreSize_Public_Int32_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(int*)(void*)IL2CPP.il2cpp_object_unbox(value);
	}

	/// <summary>
	/// Name-based lookup through its own native method handle, separate from the IgnoreSize variant
	/// above.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 2430889, RefRangeEnd = 2430890, XrefRangeStart = 2430882, XrefRangeEnd = 2430889, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe int GetRegisterIndexWithName(string name)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(name);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetRegisterIndexWithName_Public_Int32_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(int*)(void*)IL2CPP.il2cpp_object_unbox(value);
	}

	/// <summary>
	/// Takes a GUID. The bool result is boxed by the runtime and read from the unboxed payload.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2430890, XrefRangeEnd = 2430891, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool HasRegister(string guid)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(guid);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_HasRegister_Public_Boolean_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(value);
	}

	/// <summary>
	/// Name-based counterpart of HasRegister, with the same boxed-bool unboxing.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2430891, XrefRangeEnd = 2430895, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool HasRegisterWithName(string name)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(name);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_HasRegisterWithName_Public_Boolean_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(value);
	}

	/// <summary>
	/// Invokes a native method whose handle was resolved under a private signature. The wrapper
	/// itself is public, so managed callers can reach it directly.
	/// </summary>
	[CallerCount(181)]
	[CachedScanResults(RefRangeStart = 2430901, RefRangeEnd = 2431082, XrefRangeStart = 2430895, XrefRangeEnd = 2430901, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe int FindIndex(string guid)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(guid);
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FindIndex_Private_Int32_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(int*)(void*)IL2CPP.il2cpp_object_unbox(value);
	}

	/// <summary>
	/// No arguments, so a null argument array is passed. The Int32 result is unboxed like the other
	/// integer queries.
	/// </summary>
	[CallerCount(0)]
	public unsafe int GetSize()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = null;
		IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetSize_Public_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(int*)(void*)IL2CPP.il2cpp_object_unbox(value);
	}

	/// <summary>
	/// Binds a wrapper to an existing native object without running the native constructor. The
	/// object pool uses this when it wraps pointers returned from the runtime, and the public
	/// constructor chains to it after allocating.
	/// </summary>
	public BlackboardBuilder(IntPtr pointer)
		: base(pointer)
	{
	}

	static BlackboardBuilder()
	{
		// The native class must be found first, because every later field and method lookup is
		// made against this class pointer. The class is identified by assembly, namespace and type
		// name.
		Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "BlackboardBuilder");
		// Runs the native class initialiser so static state, such as the constant name cache, is
		// set up before any static field read below.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr);
		// Fields are looked up by their native names. The property that uses each handle carries
		// the same name.
		NativeFieldInfoPtr__ConstantNameCache = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, "_ConstantNameCache");
		NativeFieldInfoPtr__BlackboardRegisters = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, "_BlackboardRegisters");
		NativeFieldInfoPtr__BlackboardContants = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, "_BlackboardContants");
		NativeFieldInfoPtr__BlackboardParameterMappings = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, "_BlackboardParameterMappings");
		NativeFieldInfoPtr__CreatedConstants = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, "_CreatedConstants");
		NativeFieldInfoPtr__RegisterSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, "_RegisterSize");
		NativeFieldInfoPtr_TopLevelScope = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, "TopLevelScope");
		// Methods are looked up by metadata token rather than name. The two GetOrAddRegister
		// entries share a name but receive separate handles through distinct tokens.
		NativeMethodInfoPtr_get_BlackboardContants_Public_get_Il2CppReferenceArray_1_BlackboardConstant_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663329);
		NativeMethodInfoPtr_get_BlackboardRegisters_Public_get_Il2CppReferenceArray_1_BlackboardRegister_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663330);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663331);
		NativeMethodInfoPtr_AddMapping_Public_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663332);
		NativeMethodInfoPtr_GetMappedGuidIfExists_Public_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663333);
		NativeMethodInfoPtr_GetParameterGuid_Public_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663334);
		NativeMethodInfoPtr_GetParameterGuidForParent_Public_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663335);
		NativeMethodInfoPtr_AddConstant_Public_String_SocketDefaultValue_BlackboardRegisterType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663336);
		NativeMethodInfoPtr_AddRegisterWithName_Public_Int32_String_BlackboardRegisterType_String_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663337);
		NativeMethodInfoPtr_CreateRegister_Public_String_BlackboardRegisterType_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663338);
		NativeMethodInfoPtr_AddRegister_Public_Int32_String_String_BlackboardRegisterType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663339);
		NativeMethodInfoPtr_GetOrAddRegister_Public_Int32_String_BlackboardRegisterType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663340);
		NativeMethodInfoPtr_GetOrAddRegister_Public_Int32_String_String_BlackboardRegisterType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663341);
		NativeMethodInfoPtr_GetRegisterDefaultValue_Public_SocketDefaultValue_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663342);
		NativeMethodInfoPtr_GetRegisterType_Public_BlackboardRegisterType_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663343);
		NativeMethodInfoPtr_GetRegisterIndex_Public_Int32_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663344);
		NativeMethodInfoPtr_GetRegisterName_Public_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663345);
		NativeMethodInfoPtr_GetRegisterIndexByNameIgnoreSize_Public_Int32_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663346);
		NativeMethodInfoPtr_GetRegisterIndexWithName_Public_Int32_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663347);
		NativeMethodInfoPtr_HasRegister_Public_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663348);
		NativeMethodInfoPtr_HasRegisterWithName_Public_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663349);
		NativeMethodInfoPtr_FindIndex_Private_Int32_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663350);
		NativeMethodInfoPtr_GetSize_Public_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663351);
		NativeMethodInfoPtr_GetSizeOfRegister_Public_Static_Int32_BlackboardRegisterType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardBuilder>.NativeClassPtr, 100663352);
	}

	/// <summary>
	/// This is a static field, so it is read through the runtime's static-field API rather than at
	/// an offset from this object.
	/// </summary>
	public unsafe static ConstantNameCache _ConstantNameCache
	{
		get
		{
			IntPtr value;
			// The runtime copies the field's pointer-sized value into the local. A zero value
			// means the static field is unset, and the getter returns null.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__ConstantNameCache, &value);
			IntPtr intPtr = value;
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<ConstantNameCache>(intPtr);
		}
		set
		{
			// The setter converts the wrapper to its native pointer and hands it to the runtime's
			// static-field setter.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__ConstantNameCache, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Backing list of registers. The getter computes the field address as the object pointer plus
	/// the field's offset and reads the pointer stored there.
	/// </summary>
	public unsafe StructList<BlackboardRegister> _BlackboardRegisters
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__BlackboardRegisters));
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			// Zero means the list field was never assigned, for example on an object built only
			// through the pointer constructor, so null is returned.
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<StructList<BlackboardRegister>>(intPtr2);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference fields are written through the GC write barrier so the collector sees the
			// new reference. A plain pointer store would skip that bookkeeping.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__BlackboardRegisters)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Backing list of constants. It uses the same offset read and barrier write as the register
	/// list.
	/// </summary>
	public unsafe StructList<BlackboardConstant> _BlackboardContants
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__BlackboardContants));
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<StructList<BlackboardConstant>>(intPtr2);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__BlackboardContants)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Native string-to-string dictionary field. Reads wrap the existing native dictionary through
	/// the object pool, and writes go through the write barrier.
	/// </summary>
	public unsafe Dictionary<string, string> _BlackboardParameterMappings
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__BlackboardParameterMappings));
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Dictionary<string, string>>(intPtr2);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__BlackboardParameterMappings)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// An Int32 value field, read and written directly at its offset. No write barrier is needed
	/// because it holds no reference.
	/// </summary>
	public unsafe int _CreatedConstants
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CreatedConstants));
			// The four bytes at the field offset are read as an int, with no conversion or
			// validation.
			return *(int*)(void*)intPtr;
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CreatedConstants)) = value;
		}
	}

	/// <summary>
	/// Another raw Int32 field, with the same direct offset access as _CreatedConstants.
	/// </summary>
	public unsafe int _RegisterSize
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__RegisterSize));
			return *(int*)(void*)intPtr;
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__RegisterSize)) = value;
		}
	}

	/// <summary>
	/// String field. The getter converts the stored runtime string to a managed one on every read.
	/// </summary>
	public unsafe string TopLevelScope
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TopLevelScope));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Each assignment allocates a fresh runtime string from the managed value and stores
			// it through the write barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TopLevelScope)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}
}
