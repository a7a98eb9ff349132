/*
 * Mirrors a native blob root whose single field is an array of input descriptors; the static
 * constructor binds it to the native class and resolves the Inputs field handle.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using System;
using System.Runtime.InteropServices;
using Unity.Entities;
using Unity.Entities.LowLevel.Unsafe;

namespace Stunlock.Sequencer;

[StructLayout(LayoutKind.Explicit)]
public struct SequenceInputBlob
{
	private static readonly IntPtr NativeFieldInfoPtr_Inputs;

	/// <summary>
	/// A BlobArray holds an offset relative to its own address, so it must be read in place inside
	/// blob memory, not from a copy.
	/// </summary>
	[FieldOffset(0)]
	public BlobArray<SequenceInputElement> Inputs;

	static SequenceInputBlob()
	{
		Il2CppClassPointerStore<SequenceInputBlob>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "SequenceInputBlob");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SequenceInputBlob>.NativeClassPtr);
		NativeFieldInfoPtr_Inputs = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInputBlob>.NativeClassPtr, "Inputs");
	}
}
