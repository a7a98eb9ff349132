/*
 * Gives managed C# code access to native sequencer value types and helper classes by holding
 * pointers to native IL2CPP objects and reading or writing their fields at offsets the runtime
 * reports. The static constructors find each native class by assembly, namespace and name,
 * initialize it, and store field and method handles in static IntPtr fields. Property accessors
 * then add a field's offset to the instance's native address. Reference fields (strings and a
 * list) are written through the GC write barrier, while numeric, enum and struct fields use plain
 * pointer writes. ToBlackboardParameterRuntime forwards to the native method through
 * il2cpp_runtime_invoke and rethrows any native exception as a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace Stunlock.Sequencer
{
    // Stunlock.Sequencer.BlackboardParameterBuilder
    public sealed class BlackboardParameterBuilder : Il2CppSystem.ValueType
    {
        #region Fields
        /// <summary>
        /// Handles to the native field descriptors, filled once by the static constructor. The
        /// properties ask the runtime for each field's byte offset on every access rather than
        /// storing the offset.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_Index;
        private static readonly IntPtr NativeFieldInfoPtr_Guid;
        private static readonly IntPtr NativeFieldInfoPtr_RegisterType;
        private static readonly IntPtr NativeFieldInfoPtr_HasConverted;
        #endregion

        #region Properties
        /// <summary>
        /// Reads and writes the native 32-bit integer in place. The value lives only in native
        /// memory, so native code sees a set at once and no managed copy is kept.
        /// </summary>
        public unsafe Int32 Index
        {
            get
            {
                // The field address is the native object's base address plus the offset reported
                // for this field. Il2CppObjectBaseToPtrNotNull supplies the base and fails instead
                // of yielding a zero address.
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Index));
                return *(Int32*)fieldPtr;
            }
            set
            {
                *(Int32*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Index)) = value;
            }
        }

        /// <summary>
        /// The native field holds a pointer to a native string rather than the characters. The
        /// getter converts it to a managed string and the setter builds a native string from the
        /// value.
        /// </summary>
        public unsafe String Guid
        {
            get
            {
                // Dereferencing gives the native string pointer stored in the field, which
                // Il2CppStringToManaged then converts.
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Guid));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldPtr);
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // A reference is being stored into a GC-managed object, so the write goes through
                // il2cpp_gc_wbarrier_set_field to let the native garbage collector track the new
                // string. The plain pointer store used for Index is only used for fields that hold
                // no reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Guid)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// The BlackboardRegisterType value is copied bit for bit to and from native memory. No
        /// range check is made, so any underlying value written here reaches native code unchanged.
        /// </summary>
        public unsafe Stunlock.Sequencer.BlackboardRegisterType RegisterType
        {
            get
            {
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RegisterType));
                return *(Stunlock.Sequencer.BlackboardRegisterType*)fieldPtr;
            }
            set
            {
                *(Stunlock.Sequencer.BlackboardRegisterType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RegisterType)) = value;
            }
        }

        /// <summary>
        /// Read and written as a single Boolean at its native offset, with no write barrier since
        /// the field holds no reference.
        /// </summary>
        public unsafe Boolean HasConverted
        {
            get
            {
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_HasConverted));
                return *(Boolean*)fieldPtr;
            }
            set
            {
                *(Boolean*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_HasConverted)) = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Wraps an existing native object at the given address without allocating. The pointer
        /// must refer to an object of this native class, because field offsets are applied to it
        /// without checking.
        /// </summary>
        public BlackboardParameterBuilder(System.IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Allocates a new native instance with il2cpp_object_new. Since this is an instance
        /// constructor, the static constructor has already run and set the class pointer read here.
        /// </summary>
        public BlackboardParameterBuilder() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BlackboardParameterBuilder>.NativeClassPtr)) { }

        /// <summary>
        /// Runs once, before the type is first used. Order matters: every later lookup takes the
        /// class pointer set on the first line, and class initialization is requested before any
        /// field or method handle is fetched.
        /// </summary>
        static BlackboardParameterBuilder()
        {
            // Finds the native class by assembly file, namespace and type name. It stores the
            // result in the per-type store that the allocating constructor reads.
            Il2CppClassPointerStore<BlackboardParameterBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "BlackboardParameterBuilder");
            // Has the runtime run the native class's initialization, so its static state is ready
            // before any instance is touched.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BlackboardParameterBuilder>.NativeClassPtr);
            // Each field is looked up by its native name, so these strings must match the native
            // field names exactly.
            NativeFieldInfoPtr_Index = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardParameterBuilder>.NativeClassPtr, "Index");
            NativeFieldInfoPtr_Guid = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardParameterBuilder>.NativeClassPtr, "Guid");
            NativeFieldInfoPtr_RegisterType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardParameterBuilder>.NativeClassPtr, "RegisterType");
            NativeFieldInfoPtr_HasConverted = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardParameterBuilder>.NativeClassPtr, "HasConverted");
            // The method handle is found by token rather than by name;
            // ToBlackboardParameterRuntime passes this handle to the runtime.
            NativeMethodInfoPtr_ToBlackboardParameterRuntime_Public_BlackboardParameterRuntime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardParameterBuilder>.NativeClassPtr, 100663311);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Handle of the native method that ToBlackboardParameterRuntime invokes, assigned only in
        /// the static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_ToBlackboardParameterRuntime_Public_BlackboardParameterRuntime_0;

        [CallerCount(614)]
        [CachedScanResults(RefRangeStart = 71947, RefRangeEnd = 72561, XrefRangeStart = 71947, XrefRangeEnd = 72561, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe Stunlock.Sequencer.BlackboardParameterRuntime ToBlackboardParameterRuntime()
        {
            // Called only for its check, so a wrapper with no native object fails before any
            // invocation is set up.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default;
            // Instance methods on value types take a pointer to the struct's data rather than the
            // boxed object, so the object is unboxed for the this argument. No arguments are
            // passed, and any native exception is written into exception.
            IntPtr __result = IL2CPP.il2cpp_runtime_invoke(BlackboardParameterBuilder.NativeMethodInfoPtr_ToBlackboardParameterRuntime_Public_BlackboardParameterRuntime_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exception);
            // Turns a native exception reported by the call into a managed exception, so the
            // result below is only read after a successful call.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The runtime returns the result boxed, so it is unboxed and the value is read out
            // through the pointer.
            return *(Stunlock.Sequencer.BlackboardParameterRuntime*)IL2CPP.il2cpp_object_unbox(__result);
        }
        #endregion
    }

    // Stunlock.Sequencer.BlackboardRegister
    public sealed class BlackboardRegister : Il2CppSystem.ValueType
    {
        #region Fields
        /// <summary>
        /// Handles for the four native fields, resolved in the static constructor and used by the
        /// properties to look up offsets.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_Name;
        private static readonly IntPtr NativeFieldInfoPtr_Guid;
        private static readonly IntPtr NativeFieldInfoPtr_RegisterType;
        private static readonly IntPtr NativeFieldInfoPtr_DefaultValue;
        #endregion

        #region Properties
        /// <summary>
        /// Name is a native string reference. Reads convert it to a managed string; writes create a
        /// native string and store it behind the write barrier.
        /// </summary>
        public unsafe String Name
        {
            get
            {
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Name));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldPtr);
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Goes through the write barrier because the field receives a new string
                // reference; Guid below is set the same way.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Name)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe String Guid
        {
            get
            {
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Guid));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldPtr);
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Guid)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe Stunlock.Sequencer.BlackboardRegisterType RegisterType
        {
            get
            {
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RegisterType));
                return *(Stunlock.Sequencer.BlackboardRegisterType*)fieldPtr;
            }
            set
            {
                *(Stunlock.Sequencer.BlackboardRegisterType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RegisterType)) = value;
            }
        }

        /// <summary>
        /// The SocketDefaultValue is read from and written to the field's address with plain
        /// pointer copies and no write barrier.
        /// </summary>
        public unsafe Stunlock.Sequencer.SocketDefaultValue DefaultValue
        {
            get
            {
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DefaultValue));
                // Reads the value directly at the object's base address plus this field's offset.
                return *(Stunlock.Sequencer.SocketDefaultValue*)fieldPtr;
            }
            set
            {
                *(Stunlock.Sequencer.SocketDefaultValue*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DefaultValue)) = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Wraps an existing native BlackboardRegister at the given address; no allocation or type
        /// check is made.
        /// </summary>
        public BlackboardRegister(System.IntPtr pointer) : base(pointer) { }

        public BlackboardRegister() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BlackboardRegister>.NativeClassPtr)) { }

        /// <summary>
        /// Resolves and initializes the native class, then stores the four field handles by name.
        /// The properties need these handles set before they are first used.
        /// </summary>
        static BlackboardRegister()
        {
            Il2CppClassPointerStore<BlackboardRegister>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "BlackboardRegister");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BlackboardRegister>.NativeClassPtr);
            NativeFieldInfoPtr_Name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardRegister>.NativeClassPtr, "Name");
            NativeFieldInfoPtr_Guid = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardRegister>.NativeClassPtr, "Guid");
            NativeFieldInfoPtr_RegisterType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardRegister>.NativeClassPtr, "RegisterType");
            NativeFieldInfoPtr_DefaultValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardRegister>.NativeClassPtr, "DefaultValue");
        }
        #endregion
    }

    // Stunlock.Sequencer.BlackboardConstant
    public sealed class BlackboardConstant : Il2CppSystem.ValueType
    {
        #region Fields
        /// <summary>
        /// Handles for the native Guid, Value and RegisterType fields, looked up by name in the
        /// static constructor.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_Guid;
        private static readonly IntPtr NativeFieldInfoPtr_Value;
        private static readonly IntPtr NativeFieldInfoPtr_RegisterType;
        #endregion

        #region Properties
        public unsafe String Guid
        {
            get
            {
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Guid));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldPtr);
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Guid)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// Uses raw pointer reads and writes at its native offset, the same way as DefaultValue on
        /// BlackboardRegister.
        /// </summary>
        public unsafe Stunlock.Sequencer.SocketDefaultValue Value
        {
            get
            {
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Value));
                return *(Stunlock.Sequencer.SocketDefaultValue*)fieldPtr;
            }
            set
            {
                *(Stunlock.Sequencer.SocketDefaultValue*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Value)) = value;
            }
        }

        public unsafe Stunlock.Sequencer.BlackboardRegisterType RegisterType
        {
            get
            {
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RegisterType));
                return *(Stunlock.Sequencer.BlackboardRegisterType*)fieldPtr;
            }
            set
            {
                *(Stunlock.Sequencer.BlackboardRegisterType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RegisterType)) = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Wraps an existing native BlackboardConstant; the parameterless constructor below
        /// allocates a new one instead.
        /// </summary>
        public BlackboardConstant(System.IntPtr pointer) : base(pointer) { }

        public BlackboardConstant() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BlackboardConstant>.NativeClassPtr)) { }

        static BlackboardConstant()
        {
            Il2CppClassPointerStore<BlackboardConstant>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "BlackboardConstant");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BlackboardConstant>.NativeClassPtr);
            NativeFieldInfoPtr_Guid = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardConstant>.NativeClassPtr, "Guid");
            NativeFieldInfoPtr_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardConstant>.NativeClassPtr, "Value");
            NativeFieldInfoPtr_RegisterType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlackboardConstant>.NativeClassPtr, "RegisterType");
        }
        #endregion
    }

    // Stunlock.Sequencer.BlackboardRegisterTypeMethods
    public abstract class BlackboardRegisterTypeMethods : Il2CppSystem.Object
    {
        #region Constructors
        /// <summary>
        /// The class is abstract and has only this pointer-taking constructor, so the wrapper
        /// cannot allocate a native instance itself.
        /// </summary>
        public BlackboardRegisterTypeMethods(System.IntPtr pointer) : base(pointer) { }
        #endregion

        #region Methods
        private static readonly IntPtr NativeMethodInfoPtr_BaseDefaultByType_Public_Static_SocketDefaultValue_BlackboardRegisterType_0;
        #endregion
    }

    // Stunlock.Sequencer.BlackboardRegisterTypeExtensions
    public abstract class BlackboardRegisterTypeExtensions : Il2CppSystem.Object
    {
        #region Constructors
        public BlackboardRegisterTypeExtensions(System.IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Resolves and initializes the class, then stores one method handle per FromStruct
        /// overload. Each handle is fetched by its own token, so each overload maps to a separate
        /// native method.
        /// </summary>
        static BlackboardRegisterTypeExtensions()
        {
            Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "BlackboardRegisterTypeExtensions");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663313);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_float2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663314);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_float3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663315);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_float4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663316);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663317);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_int2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663318);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_int3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663319);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_int4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663320);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663321);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_Entity_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663322);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663323);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_HybridBoneEnum_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663324);
            NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlackboardRegisterTypeExtensions>.NativeClassPtr, 100663325);
        }
        #endregion

        #region Methods
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_Single_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_float2_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_float3_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_float4_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_int2_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_int3_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_int4_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_quaternion_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_Entity_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_Boolean_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_HybridBoneEnum_0;
        private static readonly IntPtr NativeMethodInfoPtr_FromStruct_Public_Static_BlackboardRegisterType_Double_0;
        #endregion
    }

    // Stunlock.Sequencer.ConstantNameCache
    public class ConstantNameCache : Il2CppSystem.Object
    {
        #region Fields
        /// <summary>
        /// Handle for the native list field that the _CachedStrings property reads and writes.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__CachedStrings;
        #endregion

        #region Properties
        /// <summary>
        /// Gives access to the native list of strings through a wrapper object. The getter does not
        /// copy the list, so changes made through the returned wrapper act on the native list.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.List<System.String> _CachedStrings
        {
            get
            {
                IntPtr fieldPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CachedStrings));
                IntPtr listPtr = *(IntPtr*)fieldPtr;
                // A zero pointer means the native field holds no list. Returning null here avoids
                // wrapping an empty address.
                if (listPtr == IntPtr.Zero)
                {
                    return null;
                }
                // Wraps the native list pointer as a List<string> of the expected wrapper type.
                return Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<System.String>>(listPtr);
            }
            set
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Il2CppObjectBaseToPtr, unlike the NotNull variant used for this, accepts a null
                // wrapper and yields a zero pointer, so assigning null clears the field. The store
                // goes through the write barrier because it is a reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (IntPtr)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CachedStrings)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        #endregion

        #region Constructors
        public ConstantNameCache(System.IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Resolves and initializes the class, and stores the list field handle. It then fetches
        /// three method handles by token: the constructor taking an Int32, GetConstantName and
        /// CreateStrings.
        /// </summary>
        static ConstantNameCache()
        {
            Il2CppClassPointerStore<ConstantNameCache>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sequencer.dll", "Stunlock.Sequencer", "ConstantNameCache");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ConstantNameCache>.NativeClassPtr);
            NativeFieldInfoPtr__CachedStrings = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ConstantNameCache>.NativeClassPtr, "_CachedStrings");
            NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConstantNameCache>.NativeClassPtr, 100663326);
            NativeMethodInfoPtr_GetConstantName_Public_String_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConstantNameCache>.NativeClassPtr, 100663327);
            NativeMethodInfoPtr_CreateStrings_Private_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConstantNameCache>.NativeClassPtr, 100663328);
        }
        #endregion

        #region Methods
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetConstantName_Public_String_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_CreateStrings_Private_Void_Int32_0;
        #endregion
    }
}
