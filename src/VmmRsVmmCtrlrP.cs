/*
 * Holds one relation object whose rn is built from its target dn, and reads it from and writes it
 * to XML. LoadFromXml copies each attribute into a field, keeps unknown or unparsable ones in
 * xtraProperty, and builds children recursively through ClassFactory. WriteXml writes them back:
 * all of them, or in Dirty mode only those flagged in dirtyMask0. EpgDeplPref and TDn are the two
 * public setters; each sets its own dirty bit, and EpgDeplPref validates its value first. MakeRn
 * wraps tDn in brackets after rsvmmCtrlrP-, matching the naming template in Meta.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CSharp;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
	public class VmmRsVmmCtrlrP : ManagedObject
	{
		private String childAction;
		private String epgDeplPref;
		private String forceResolve;
		private String lcOwn;
		private String modTs;
		private String monPolDn;
		private String rType;
		private String state;
		private String stateQual;
		private String tCl;
		private String tDn;
		private String tType;
		private UInt16 uid;

		/// <summary>
		/// dirtyMask0 bits as WriteXml reads them: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
		/// properties, 0x10 epgDeplPref, 0x20 tDn. FLD_MASK0 (0x3f) covers all six.
		/// </summary>
		private const UInt32 FLD_MASK0_EPGDEPLPREF = 0x00000010u;
		private const UInt32 FLD_MASK0_TDN = 0x00000020u;
		private const UInt32 FLD_MASK0 = 0x0000003fu;

		private static Dictionary<string, int> propertyIndex = null;

		public VmmRsVmmCtrlrP() : base() { }

		/// <summary>
		/// Sets pMo as parent and then registers with it, so pMo must not be null. tDn stays null
		/// here, so MakeRn would yield rsvmmCtrlrP-[].
		/// </summary>
		public VmmRsVmmCtrlrP(ManagedObject pMo) : base () 
		{ 
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
		/// </summary>
		public VmmRsVmmCtrlrP(ManagedObject pMo, String tDn) : base () 
		{ 
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// Set after the object is attached to pMo. With tDn uni/x/y, MakeRn later gives
			// rsvmmCtrlrP-[uni/x/y].
			this.TDn = tDn;
	
		}

		/// <summary>
		/// Overwrites the mask with all six bits, so a later Dirty-mode write sends dn,
		/// epgDeplPref, rn, status, tDn and the extra properties.
		/// </summary>
		public override void MarkDirty() 
		{
			dirtyMask0 = FLD_MASK0;  
		}

		protected internal String ChildAction { get { return this.childAction; } }


		/** Specifies how to resolve the association between the endpoint group (EPG) and the virtual machine manager (VMM) domain. Valid values include:
				0 (defaultValue)
				1 (both)
				2 (local)
					 */
		[RegularExpression(@"^(both|defaultValue|local)$")]
		public String EpgDeplPref { 
			get { return this.epgDeplPref;} 
			set {
				// Checks the value against the RegularExpression attribute above and throws
				// ValidationException on a mismatch such as "remote". The check runs before the
				// dirty bit or field changes, so a rejected value leaves both untouched. A null or
				// empty value passes, because RegularExpressionAttribute treats it as valid.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "EpgDeplPref" });
				dirtyMask0 |= FLD_MASK0_EPGDEPLPREF; 
				this.epgDeplPref = value; 
			} 
		}
		public String ForceResolve { get { return this.forceResolve; } }
		public String LcOwn { get { return this.lcOwn; } }
		public String ModTs { get { return this.modTs; } }
		public String MonPolDn { get { return this.monPolDn; } }

		/** Type of resolution. A type of "service" means the target was immediately resolved based on
					requirements or as a result of user options provided elsewhere. A type of "mo"
					is resolved based on cardinality and could take time to complete. A type of "local" is the system
					managed and typically stores timer or system configuration.
				 */
		public String RType { get { return this.rType; } }

		/** The state of resolution. 
					 */
		public String State { get { return this.state; } }

		/** The state-qualifier of resolution. 
					 */
		public String StateQual { get { return this.stateQual; } }

		/** The class name of the target. If $TType is "all", this value is the literal string "all". 
					 */
		public String TCl { get { return this.tCl; } }

		/** The target to which the relation should be resolved.
					 */
		public String TDn { get { return this.tDn; } set { dirtyMask0 |= FLD_MASK0_TDN; this.tDn = value; } }

		/** This is the cardinality of the relation and must be one of the literal strings: "name" means the target
					will be specified by its name, "mo" means the target will be specified by its distinquished name, and "all"
					means the target will be all possible targets.
				 */
		public String TType { get { return this.tType; } }

		/** unique identifier of this EPG for internal use   
					 */
		public UInt16 Uid { get { return this.uid; } }



		/// <summary>
		/// Add a child represented as a ManagedObject
		/// </summary>
		/// <param name="mo">The child to add.</param>
		public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); } 

		/// <summary>
		/// Uses vmmRsVmmCtrlrP as the element name and delegates to the named overload.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vmmRsVmmCtrlrP", option);
		}

		/// <summary>
		/// Read-only attributes are written only with option All. dn, epgDeplPref, rn, status, tDn
		/// and the extra properties are written in every other mode too, and in Dirty mode only
		/// when their bit is set. Children follow once all attributes are out.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object in Dirty mode produces no element at all, so its children are not
			// visited either.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;  

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001u) != 0) w.WriteAttributeString("dn", this.dn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_EPGDEPLPREF) != 0) w.WriteAttributeString("epgDeplPref", this.epgDeplPref);
			if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);

			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);

			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);

			// An empty rn is rebuilt from dn by stripping everything through the last slash
			// outside brackets. Example: dn uni/p/d/rsvmmCtrlrP-[uni/p/d/c] gives
			// rsvmmCtrlrP-[uni/p/d/c], because the bracketed slashes are at depth one and are
			// kept.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002u) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);

			if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", this.status);

			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) w.WriteAttributeString("tDn", this.tDn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);

			// Skipped when a Uid extra property exists, because the loop below writes that entry
			// as uid. This happens when LoadFromXml could not convert the text, for example
			// "70000", which is above 65535.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));

			// Extra properties are all gated by the single bit 0x8, and their keys return to a
			// lower-case first character on output.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008u) != 0)
				foreach (string k in  xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads attributes, then child elements, and stops on this element's end tag. Fields,
		/// including epgDeplPref and tDn, are assigned directly, so loaded values skip the
		/// RegularExpression check and set no dirty bits.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before MoveToNextAttribute moves the reader off the element node, after which
			// it would no longer describe the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "epgDeplPref":
						this.epgDeplPref = r.Value;
						break;
					case "forceResolve":
						this.forceResolve = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "monPolDn":
						this.monPolDn = r.Value;
						break;
					case "rType":
						this.rType = r.Value;
						break;
					case "rn":
						// Falls back to dn only if dn was read earlier in the same element;
						// attribute order therefore matters here.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "state":
						this.state = r.Value;
						break;
					case "stateQual":
						this.stateQual = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "tCl":
						this.tCl = r.Value;
						break;
					case "tDn":
						this.tDn = r.Value;
						break;
					case "tType":
						this.tType = r.Value;
						break;
					case "uid":
						// Throws for non-numeric or out-of-range text; the catch below then keeps
						// the raw string as Uid.
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Unrecognised attributes are kept with their first character upper-cased,
						// so WriteXml can emit them again.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch {
					// Dictionary.Add throws on an existing key, so this indexer assignment
					// overwrites instead. It also stores the raw value for any attribute whose
					// conversion failed.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) return;
			// Each child element is built by ClassFactory, added, and left to consume its own
			// subtree up to its end tag. The first end tag reached here is this element's own,
			// which ends the loop. Non-element nodes such as whitespace are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase o = ClassFactory.CreateObject(r.Name);
				this.child.Add(o);
				o.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the rn from tDn: tDn uni/x/y gives rsvmmCtrlrP-[uni/x/y], and a null tDn gives
		/// rsvmmCtrlrP-[]. The brackets keep the slashes in tDn intact when WriteXml derives rn
		/// from dn, since only slashes outside brackets are stripped.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("rsvmmCtrlrP-[{0}]", tDn);
		}

		/// <summary>
		/// Returns the fixed text None whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

		public static string[] AccessPrivilege = { "admin", "vmm-policy" };


		/// <summary>
		/// One descriptor per serialised property, in the order Meta lists them; the string arrays
		/// give the values each enumerated property accepts.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
			new string[] {   },
			new string[] { @"0-4294967295" });  
		/// <summary>
		/// EpgDeplPref is ReadWrite, and its value list holds the same three words as the setter's
		/// RegularExpression.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta EpgDeplPrefMeta = new AciPropertyMeta("EpgDeplPref", "epgDeplPref", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, null, 
			new string[] { @"both", @"defaultValue", @"local" },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
			new string[] { @"defaultValue", @"false", @"no", @"true", @"yes" },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
			new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
			new string[] { @"defaultValue", @"never" },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
			new string[] {   },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
			new string[] { @"defaultValue", @"local", @"mo", @"service" },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
			new string[] {   },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
			new string[] { @"defaultValue", @"formed", @"invalid-target", @"missing-target", @"unformed" },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
			new string[] { @"default-target", @"defaultValue", @"mismatch-target", @"none" },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
			new string[] {   },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
			new string[] { @"defaultValue", @"unspecified", @"vmmCtrlrP" },
			new string[] { @"0-4294967295" });  
		/// <summary>
		/// TDn is marked Naming because it is the value MakeRn and the rsvmmCtrlrP-{[TDn]} template
		/// put into the rn.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, 0, 256, null, 
			new string[] {   },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
			new string[] { @"all", @"defaultValue", @"mo", @"name" },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
			new string[] {   },
			new string[] { @"0-4294967295" });  

		/// <summary>
		/// Names the element vmmRsVmmCtrlrP with the rn template rsvmmCtrlrP-{[TDn]}. It lists
		/// three further class names, the two privileges of AccessPrivilege, and all fifteen
		/// property descriptors.
		/// </summary>
		public static readonly Calranex.Aci.AciMoMeta Meta = new AciMoMeta("VmmRsVmmCtrlrP", "vmmRsVmmCtrlrP", "rsvmmCtrlrP-{[TDn]}", _VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.InputOutput, 
			new string[] { @"FaultCounts", @"FaultInst", @"HealthInst" }, 
			new string[] {  "admin", "vmm-policy" },
			new AciPropertyMeta[] { DnMeta,EpgDeplPrefMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta });

	} // End of VmmRsVmmCtrlrP class

} // End of namespace
