/*
 * Typed, read-only name/value pairs that configure runtime nodes. Each subclass fixes its
 * RuntimePropertyTypes tag in the base constructor. Consumers match on VariableName or
 * VariableType and then cast to the matching subclass to read the value.
 */
using System;

namespace Welvitor.Sequencer
{
	//
	// Nodes for parameter types.
	//
	public abstract class RuntimePropertyBase
	{
		protected RuntimePropertyBase(string varName, RuntimePropertyTypes varType)
		{
			this.varName	= varName;
			this.varType	= varType;
		}


		internal string VariableName
		{
			get {return varName;}
		}



		/// <summary>
		/// The tag tells which subclass cast will succeed, such as Integer for
		/// RuntimeIntegerProperty.
		/// </summary>
		internal RuntimePropertyTypes VariableType
		{
			get {return varType;}
		}


		private string				varName;
		private RuntimePropertyTypes varType;
	}



	public class RuntimeStringProperty : RuntimePropertyBase
	{
		public RuntimeStringProperty(string varName, string sValue) : 
			base(varName, RuntimePropertyTypes.String)
		{
			this.sValue	= sValue;
		}


		internal string Value
		{
			get {return sValue;}
		}

		private string				sValue;
	}



	public class RuntimeIntegerProperty : RuntimePropertyBase
	{
		public RuntimeIntegerProperty(string varName, int iValue) : 
			base(varName, RuntimePropertyTypes.Integer)
		{
			this.iValue	= iValue;
		}


		internal int Value
		{
			get {return iValue;}
		}

		private int					iValue;
	}



	public class RuntimeFloatProperty : RuntimePropertyBase
	{
		public RuntimeFloatProperty(string varName, float fValue) : 
			base(varName, RuntimePropertyTypes.Float)
		{
			this.fValue	= fValue;
		}


		internal float Value
		{
			get {return fValue;}
		}

		private float				fValue;
	}



	public class RuntimeBoolProperty : RuntimePropertyBase
	{
		public RuntimeBoolProperty(string varName, bool bValue) : 
			base(varName, RuntimePropertyTypes.Bool)
		{
			this.bValue	= bValue;
		}


		internal bool Value
		{
			get {return bValue;}
		}

		private bool				bValue;
	}



	/// <summary>
	/// Holds the selected enum entry as text, which is read through StringValue rather than Value.
	/// </summary>
	public class RuntimeEnumProperty : RuntimePropertyBase
	{
		public RuntimeEnumProperty(string varName, string sValue) : 
			base(varName, RuntimePropertyTypes.Enum)
		{
			this.sValue	= sValue;
		}

		internal string StringValue
		{
			get {return sValue;}
		}

		private string				sValue;
	}
}
