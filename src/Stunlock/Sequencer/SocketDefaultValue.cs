/*
 * Declares a 16-byte value that can be read as one of several numeric, vector, rotation, flag,
 * bone or entity types by overlaying them on the same bytes, and binds it to its native IL2CPP
 * class. The outer struct stores the bytes as a single int4. The nested Union puts every supported
 * type at offset 0 of its own 16 bytes. Two static constructors look up native class, field and
 * method pointers. These are kept in static readonly fields, so they are set once per type. The
 * outer constructor must store its class pointer before the Union's constructor runs, because the
 * nested lookup starts from it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Unity.Entities;
using Unity.Mathematics;

namespace Stunlock.Sequencer;

/// <summary>
/// Explicit layout with Size = 16 fixes the managed size at 16 bytes. The only instance field is
/// Int4Value at offset 0, so a value of any Union member type fits in the same space. Only this
/// outer form is marked serializable.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct SocketDefaultValue
{
    /// <summary>
    /// Every field below sits at offset 0, so all of them share the first bytes of one 16-byte
    /// block. Writing one member overwrites the bytes the others read. A member smaller than 16
    /// bytes leaves the remaining bytes as they were. The size matches the outer struct, so the two
    /// hold the same amount of data.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public struct Union
    {
        /// <summary>
        /// Native field-info handle for Float1Value. It and the twelve handles below, one per
        /// overlaid member, are filled by the static constructor through name lookups against the
        /// Union class pointer.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_Float1Value;

        private static readonly nint NativeFieldInfoPtr_Float2Value;

        private static readonly nint NativeFieldInfoPtr_Float3Value;

        private static readonly nint NativeFieldInfoPtr_Float4Value;

        private static readonly nint NativeFieldInfoPtr_QuaternionValue;

        private static readonly nint NativeFieldInfoPtr_Int1Value;

        private static readonly nint NativeFieldInfoPtr_Int2Value;

        private static readonly nint NativeFieldInfoPtr_Int3Value;

        private static readonly nint NativeFieldInfoPtr_Int4Value;

        private static readonly nint NativeFieldInfoPtr_BoolValue;

        private static readonly nint NativeFieldInfoPtr_BoneValue;

        private static readonly nint NativeFieldInfoPtr_Entity;

        private static readonly nint NativeFieldInfoPtr_DoubleValue;

        /// <summary>
        /// Method handle for AsSocketDefault, which returns the outer type. It is resolved by
        /// numeric token against the Union class, not against the outer struct.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_AsSocketDefault_Public_SocketDefaultValue_0;

        /// <summary>
        /// Four bytes at offset 0. For example, writing 1.0f here and then reading Int1Value yields
        /// 1065353216, the IEEE 754 bit pattern of 1.0f. No conversion takes place.
        /// </summary>
        [FieldOffset(0)]
        public float Float1Value;

        [FieldOffset(0)]
        public float2 Float2Value;

        /// <summary>
        /// Twelve bytes at offset 0. Writing it leaves bytes 12–15 untouched, so Float4Value.w
        /// keeps whatever was stored there before.
        /// </summary>
        [FieldOffset(0)]
        public float3 Float3Value;

        [FieldOffset(0)]
        public float4 Float4Value;

        /// <summary>
        /// A quaternion is four floats, so it covers the same 16 bytes as Float4Value and
        /// Int4Value.
        /// </summary>
        [FieldOffset(0)]
        public quaternion QuaternionValue;

        [FieldOffset(0)]
        public int Int1Value;

        [FieldOffset(0)]
        public int2 Int2Value;

        [FieldOffset(0)]
        public int3 Int3Value;

        [FieldOffset(0)]
        public int4 Int4Value;

        /// <summary>
        /// Shares offset 0 with every other member, so after a numeric write its value depends only
        /// on the low byte or bytes of that number.
        /// </summary>
        [FieldOffset(0)]
        public bool BoolValue;

        [FieldOffset(0)]
        public HybridBoneEnum BoneValue;

        /// <summary>
        /// Unity.Entities.Entity is an Index and a Version int, eight bytes, so it overlaps the
        /// same bytes as Int2Value and DoubleValue.
        /// </summary>
        [FieldOffset(0)]
        public Entity Entity;

        /// <summary>
        /// Eight bytes at offset 0. Writing a double overwrites both components of Float2Value and
        /// Int2Value, plus the Entity fields.
        /// </summary>
        [FieldOffset(0)]
        public double DoubleValue;

        /// <summary>
        /// The steps run in order. First the class pointer is found, then the class is initialised,
        /// then fields and the method are looked up against that pointer. Each lookup reads the
        /// pointer stored in the first step.
        /// </summary>
        static Union()
        {
            // The nested class is found by name inside the outer struct's native class, so
            // Il2CppClassPointerStore<SocketDefaultValue> must already hold the outer pointer when
            // this line runs.
            Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, "Union");
            // Runs the native class initialiser before any field or method lookups against it.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr);
            // Lookups use the native field name as a string. If a managed field is renamed, these
            // strings must still name the native field.
            NativeFieldInfoPtr_Float1Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "Float1Value");
            NativeFieldInfoPtr_Float2Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "Float2Value");
            NativeFieldInfoPtr_Float3Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "Float3Value");
            NativeFieldInfoPtr_Float4Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "Float4Value");
            NativeFieldInfoPtr_QuaternionValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "QuaternionValue");
            NativeFieldInfoPtr_Int1Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "Int1Value");
            NativeFieldInfoPtr_Int2Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "Int2Value");
            NativeFieldInfoPtr_Int3Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "Int3Value");
            NativeFieldInfoPtr_Int4Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "Int4Value");
            NativeFieldInfoPtr_BoolValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "BoolValue");
            NativeFieldInfoPtr_BoneValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "BoneValue");
            NativeFieldInfoPtr_Entity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "Entity");
            NativeFieldInfoPtr_DoubleValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, "DoubleValue");
            // Resolved by metadata token rather than by name. The token must belong to the Union
            // class referenced by the pointer passed in.
            NativeMethodInfoPtr_AsSocketDefault_Public_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue.Union>.NativeClassPtr, 100663426);
        }
    }

    /// <summary>
    /// Native field-info handle for the single instance field. It is looked up by name in the
    /// static constructor.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_Int4Value;

    /// <summary>
    /// Getter and setter handles follow in pairs. There is one pair for every Union member except
    /// Int4Value, which the outer struct holds directly as its field. Each name gives the return
    /// type first and then the parameter types, for example get_Single returns float and
    /// set_Void_Single takes one.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_get_Float1Value_Public_get_Single_0;

    private static readonly nint NativeMethodInfoPtr_set_Float1Value_Public_set_Void_Single_0;

    private static readonly nint NativeMethodInfoPtr_get_Float2Value_Public_get_float2_0;

    private static readonly nint NativeMethodInfoPtr_set_Float2Value_Public_set_Void_float2_0;

    private static readonly nint NativeMethodInfoPtr_get_Float3Value_Public_get_float3_0;

    private static readonly nint NativeMethodInfoPtr_set_Float3Value_Public_set_Void_float3_0;

    private static readonly nint NativeMethodInfoPtr_get_Float4Value_Public_get_float4_0;

    private static readonly nint NativeMethodInfoPtr_set_Float4Value_Public_set_Void_float4_0;

    private static readonly nint NativeMethodInfoPtr_get_QuaternionValue_Public_get_quaternion_0;

    private static readonly nint NativeMethodInfoPtr_set_QuaternionValue_Public_set_Void_quaternion_0;

    private static readonly nint NativeMethodInfoPtr_get_Int1Value_Public_get_Int32_0;

    private static readonly nint NativeMethodInfoPtr_set_Int1Value_Public_set_Void_Int32_0;

    private static readonly nint NativeMethodInfoPtr_get_Int2Value_Public_get_int2_0;

    private static readonly nint NativeMethodInfoPtr_set_Int2Value_Public_set_Void_int2_0;

    private static readonly nint NativeMethodInfoPtr_get_Int3Value_Public_get_int3_0;

    private static readonly nint NativeMethodInfoPtr_set_Int3Value_Public_set_Void_int3_0;

    private static readonly nint NativeMethodInfoPtr_get_BoolValue_Public_get_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_set_BoolValue_Public_set_Void_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_get_BoneValue_Public_get_HybridBoneEnum_0;

    private static readonly nint NativeMethodInfoPtr_set_BoneValue_Public_set_Void_HybridBoneEnum_0;

    private static readonly nint NativeMethodInfoPtr_get_Entity_Public_get_Entity_0;

    private static readonly nint NativeMethodInfoPtr_set_Entity_Public_set_Void_Entity_0;

    private static readonly nint NativeMethodInfoPtr_get_DoubleValue_Public_get_Double_0;

    private static readonly nint NativeMethodInfoPtr_set_DoubleValue_Public_set_Void_Double_0;

    /// <summary>
    /// Handle for the constructor that takes an int4, the same type as the stored field.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_int4_0;

    /// <summary>
    /// Handle for AsUnion, which returns the nested Union type. Together with Union's
    /// AsSocketDefault it gives a conversion in each direction between the two 16-byte forms.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_AsUnion_Public_Union_0;

    /// <summary>
    /// Handle for the virtual GetHashCode override of the native struct.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;

    /// <summary>
    /// The op_Implicit handles come in pairs, one pair per supported type and int4 included.
    /// Following the return-type-then-parameters naming, this one returns float from a
    /// SocketDefaultValue, and the next one returns a SocketDefaultValue from a float.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_Single_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_Single_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_float2_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_float2_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_float3_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_float3_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_float4_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_float4_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_Int32_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_Int32_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_int2_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_int2_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_int3_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_int3_0;

    /// <summary>
    /// The int4 pair converts between the outer struct and the exact type of its only field.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_int4_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_int4_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_quaternion_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_quaternion_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_Entity_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_Entity_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_Boolean_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_HybridBoneEnum_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_HybridBoneEnum_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_Double_SocketDefaultValue_0;

    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_Double_0;

    /// <summary>
    /// Fills all 16 bytes declared by the layout. It is the only storage the outer struct has, so
    /// every typed view of the value is held in these bits.
    /// </summary>
    [FieldOffset(0)]
    public int4 Int4Value;

    /// <summary>
    /// Must run before Union's static constructor, because that constructor starts its nested-type
    /// search from the class pointer stored here.
    /// </summary>
    static SocketDefaultValue()
    {
        // The class is located by assembly file, namespace and type name. The result is stored in
        // the shared pointer store that both this constructor and Union's constructor read.
        Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "SocketDefaultValue");
        // Initialises the native class before its fields and methods are queried.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr);
        // Name-based lookup. The string must match the native field name, not just the managed
        // one.
        NativeFieldInfoPtr_Int4Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, "Int4Value");
        // From here on, every method handle is resolved by numeric token against the outer class
        // pointer. Each token is assigned to the handle whose name describes the method it is
        // meant to reach, so changing or reordering a token makes a handle refer to a different
        // native method.
        NativeMethodInfoPtr_get_Float1Value_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663373);
        NativeMethodInfoPtr_set_Float1Value_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663374);
        NativeMethodInfoPtr_get_Float2Value_Public_get_float2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663375);
        NativeMethodInfoPtr_set_Float2Value_Public_set_Void_float2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663376);
        NativeMethodInfoPtr_get_Float3Value_Public_get_float3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663377);
        NativeMethodInfoPtr_set_Float3Value_Public_set_Void_float3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663378);
        NativeMethodInfoPtr_get_Float4Value_Public_get_float4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663379);
        NativeMethodInfoPtr_set_Float4Value_Public_set_Void_float4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663380);
        NativeMethodInfoPtr_get_QuaternionValue_Public_get_quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663381);
        NativeMethodInfoPtr_set_QuaternionValue_Public_set_Void_quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663382);
        NativeMethodInfoPtr_get_Int1Value_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663383);
        NativeMethodInfoPtr_set_Int1Value_Public_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663384);
        NativeMethodInfoPtr_get_Int2Value_Public_get_int2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663385);
        NativeMethodInfoPtr_set_Int2Value_Public_set_Void_int2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663386);
        NativeMethodInfoPtr_get_Int3Value_Public_get_int3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663387);
        NativeMethodInfoPtr_set_Int3Value_Public_set_Void_int3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663388);
        NativeMethodInfoPtr_get_BoolValue_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663389);
        NativeMethodInfoPtr_set_BoolValue_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663390);
        NativeMethodInfoPtr_get_BoneValue_Public_get_HybridBoneEnum_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663391);
        NativeMethodInfoPtr_set_BoneValue_Public_set_Void_HybridBoneEnum_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663392);
        NativeMethodInfoPtr_get_Entity_Public_get_Entity_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663393);
        NativeMethodInfoPtr_set_Entity_Public_set_Void_Entity_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663394);
        NativeMethodInfoPtr_get_DoubleValue_Public_get_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663395);
        NativeMethodInfoPtr_set_DoubleValue_Public_set_Void_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663396);
        // The int4 constructor handle is resolved here, after every getter and setter pair.
        NativeMethodInfoPtr__ctor_Public_Void_int4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663397);
        NativeMethodInfoPtr_AsUnion_Public_Union_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663398);
        NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663399);
        // The conversion handles are assigned pair by pair in the order they are declared, each
        // type's to-value direction before its from-value direction.
        NativeMethodInfoPtr_op_Implicit_Public_Static_Single_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663400);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663401);
        NativeMethodInfoPtr_op_Implicit_Public_Static_float2_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663402);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_float2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663403);
        NativeMethodInfoPtr_op_Implicit_Public_Static_float3_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663404);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_float3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663405);
        NativeMethodInfoPtr_op_Implicit_Public_Static_float4_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663406);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_float4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663407);
        NativeMethodInfoPtr_op_Implicit_Public_Static_Int32_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663408);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663409);
        NativeMethodInfoPtr_op_Implicit_Public_Static_int2_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663410);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_int2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663411);
        NativeMethodInfoPtr_op_Implicit_Public_Static_int3_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663412);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_int3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663413);
        NativeMethodInfoPtr_op_Implicit_Public_Static_int4_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663414);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_int4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663415);
        NativeMethodInfoPtr_op_Implicit_Public_Static_quaternion_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663416);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663417);
        NativeMethodInfoPtr_op_Implicit_Public_Static_Entity_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663418);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_Entity_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663419);
        NativeMethodInfoPtr_op_Implicit_Public_Static_Boolean_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663420);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663421);
        NativeMethodInfoPtr_op_Implicit_Public_Static_HybridBoneEnum_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663422);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_HybridBoneEnum_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663423);
        NativeMethodInfoPtr_op_Implicit_Public_Static_Double_SocketDefaultValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663424);
        NativeMethodInfoPtr_op_Implicit_Public_Static_SocketDefaultValue_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SocketDefaultValue>.NativeClassPtr, 100663425);
    }
}
