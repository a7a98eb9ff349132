/*
 * Mirrors a native per-instance record for a running sequence: a start time, two target entities,
 * the last frame it ran, and six one-byte flags. Each field sits at a fixed byte offset that
 * matches the native struct, so values can be read or written directly. The static constructor
 * binds the type to the native class in Sequencer.dll, runs its initializer, and then resolves one
 * field handle per field by name, in declaration order.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using System;
using System.Runtime.InteropServices;
using Unity.Entities;
using Unity.Entities.LowLevel.Unsafe;
using UnityEngine;

namespace Stunlock.Sequencer;

[StructLayout(LayoutKind.Explicit)]
public struct SequenceInstance
{
	private static readonly IntPtr NativeFieldInfoPtr_StartTime;

	private static readonly IntPtr NativeFieldInfoPtr_Target;

	private static readonly IntPtr NativeFieldInfoPtr_SecondaryTarget;

	private static readonly IntPtr NativeFieldInfoPtr_LastFrameRun;

	private static readonly IntPtr NativeFieldInfoPtr_ShouldDestroy;

	private static readonly IntPtr NativeFieldInfoPtr_DestroyThisFrame;

	private static readonly IntPtr NativeFieldInfoPtr_Disabled;

	private static readonly IntPtr NativeFieldInfoPtr_HiddenInFly;

	private static readonly IntPtr NativeFieldInfoPtr_HiddenVFX;

	private static readonly IntPtr NativeFieldInfoPtr_Occluded;

	/// <summary>
	/// An 8-byte double at offset 0, so Target begins at 8.
	/// </summary>
	[FieldOffset(0)]
	public double StartTime;

	/// <summary>
	/// Entity is two ints, index and version, so each target takes 8 bytes: 8 to 15 here and 16 to
	/// 23 for SecondaryTarget.
	/// </summary>
	[FieldOffset(8)]
	public Entity Target;

	[FieldOffset(16)]
	public Entity SecondaryTarget;

	[FieldOffset(24)]
	public int LastFrameRun;

	/// <summary>
	/// The six flags are packed one byte each from offset 28 to 33, directly after the 4-byte
	/// LastFrameRun at 24.
	/// </summary>
	[FieldOffset(28)]
	public bool ShouldDestroy;

	[FieldOffset(29)]
	public bool DestroyThisFrame;

	[FieldOffset(30)]
	public bool Disabled;

	[FieldOffset(31)]
	public bool HiddenInFly;

	[FieldOffset(32)]
	public bool HiddenVFX;

	[FieldOffset(33)]
	public bool Occluded;

	static SequenceInstance()
	{
		// Must be set before the initializer and the field lookups, because all of them read this
		// pointer.
		Il2CppClassPointerStore<SequenceInstance>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "SequenceInstance");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SequenceInstance>.NativeClassPtr);
		NativeFieldInfoPtr_StartTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInstance>.NativeClassPtr, "StartTime");
		NativeFieldInfoPtr_Target = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInstance>.NativeClassPtr, "Target");
		NativeFieldInfoPtr_SecondaryTarget = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInstance>.NativeClassPtr, "SecondaryTarget");
		NativeFieldInfoPtr_LastFrameRun = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInstance>.NativeClassPtr, "LastFrameRun");
		NativeFieldInfoPtr_ShouldDestroy = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInstance>.NativeClassPtr, "ShouldDestroy");
		NativeFieldInfoPtr_DestroyThisFrame = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInstance>.NativeClassPtr, "DestroyThisFrame");
		NativeFieldInfoPtr_Disabled = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInstance>.NativeClassPtr, "Disabled");
		NativeFieldInfoPtr_HiddenInFly = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInstance>.NativeClassPtr, "HiddenInFly");
		NativeFieldInfoPtr_HiddenVFX = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInstance>.NativeClassPtr, "HiddenVFX");
		NativeFieldInfoPtr_Occluded = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SequenceInstance>.NativeClassPtr, "Occluded");
	}
}
