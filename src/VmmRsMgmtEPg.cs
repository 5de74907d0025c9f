/*
 * Holds one relation object that is read from XML and written back to it. LoadFromXml copies each
 * attribute of an element into a field, keeps unknown or unparsable attributes in xtraProperty,
 * and builds child objects recursively through ClassFactory. WriteXml emits the same attributes
 * again: either all of them, or in Dirty mode only those whose bit is set in dirtyMask0. TDn is
 * the only public setter, and it sets bit 0x10; MarkDirty sets all five bits at once. The static
 * AciPropertyMeta fields and Meta describe each property's XML name, access type and accepted
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CSharp;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
	public class VmmRsMgmtEPg : ManagedObject
	{
		private String childAction;
		private String forceResolve;
		private String lcOwn;
		private String modTs;
		private String rType;
		private String state;
		private String stateQual;
		private String tCl;
		private String tDn;
		private String tType;
		private UInt16 uid;

		/// <summary>
		/// Bit layout of dirtyMask0 as WriteXml tests it: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
		/// properties, 0x10 tDn. FLD_MASK0 (0x1f) is the union of all five bits.
		/// </summary>
		private const UInt32 FLD_MASK0_TDN = 0x00000010u;
		private const UInt32 FLD_MASK0 = 0x0000001fu;

		private static Dictionary<string, int> propertyIndex = null;

		public VmmRsMgmtEPg() : base() { }

		/// <summary>
		/// Links the new object both ways: it records pMo as its parent, then adds itself to pMo's
		/// children. pMo must therefore not be null.
		/// </summary>
		public VmmRsMgmtEPg(ManagedObject pMo) : base () 
		{ 
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		/// <summary>
		/// Overwrites the mask rather than ORing into it. Afterwards a Dirty-mode WriteXml emits
		/// dn, rn, status, tDn and every extra property.
		/// </summary>
		public override void MarkDirty() 
		{
			dirtyMask0 = FLD_MASK0;  
		}

		protected internal String ChildAction { get { return this.childAction; } }
		public String ForceResolve { get { return this.forceResolve; } }
		public String LcOwn { get { return this.lcOwn; } }
		public String ModTs { get { return this.modTs; } }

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
		/// Serialises under the element name vmmRsMgmtEPg by delegating to the overload that takes
		/// an explicit name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vmmRsMgmtEPg", option);
		}

		/// <summary>
		/// Writes one element with its attributes first and its children after. The read-only
		/// attributes (childAction, forceResolve, lcOwn, modTs, rType, state, stateQual, tCl,
		/// tType, uid) appear only with option All. dn, rn, status, tDn and the extra properties
		/// appear in any mode other than Dirty, and in Dirty mode only when their dirtyMask0 bit is
		/// set.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode, an object that IsDirty reports as clean writes nothing, not even its
			// start element. Its children are skipped along with it.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;  

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001u) != 0) w.WriteAttributeString("dn", this.dn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);

			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);

			if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);

			// When rn is empty but dn is known, rn is derived from dn. The pattern tracks bracket
			// depth with a balancing group and strips everything through the last slash at depth
			// zero, so slashes inside [...] are kept. Example: dn uni/a/b/rsx-[uni/c/d] gives
			// rsx-[uni/c/d]. If there is no such slash, dn is returned whole.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002u) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);

			if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", this.status);

			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) w.WriteAttributeString("tDn", this.tDn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);

			// uid is skipped when xtraProperty holds a Uid entry, because the extra-property loop
			// below then writes it as uid, and writing both would repeat the attribute. Such an
			// entry arises when LoadFromXml cannot convert the text; for example, uid="70000"
			// exceeds the UInt16 maximum of 65535.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));

			// All extra properties share dirty bit 0x8. Keys are stored with an upper-case first
			// character and are turned back with FirstCharLower when written.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008u) != 0)
				foreach (string k in  xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
			// Children must come after every attribute, since XmlWriter cannot add attributes once
			// child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads attributes first, then child elements, and returns with the reader on this
		/// element's end tag, or still on the element if it is empty. Fields are assigned directly
		/// rather than through setters, so loading sets no dirty bits.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving onto attributes, because once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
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
					case "forceResolve":
						this.forceResolve = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "rType":
						this.rType = r.Value;
						break;
					// Deriving rn from dn only works if the dn attribute came earlier in the
					// element. Otherwise dn still holds whatever it had before, and an empty rn
					// stays empty when dn is empty.
					case "rn":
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
						// XmlConvert.ToUInt16 throws on text that is not an integer in 0..65535.
						// The catch below then keeps the raw text under the key Uid.
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Any unrecognised attribute is stored here under its name with the first
						// character upper-cased.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch {
					// Dictionary.Add throws if the key already exists; this indexer assignment
					// overwrites instead, so the attribute value is never dropped. For a failed
					// uid conversion, this stores the original text.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) return;
			// Each child element is created from its name by ClassFactory, added to child before
			// it loads, and then reads its own subtree, returning at its own end tag. The first
			// end tag seen here is therefore this element's own, which ends the loop. Text,
			// whitespace and comment nodes are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase o = ClassFactory.CreateObject(r.Name);
				this.child.Add(o);
				o.LoadFromXml(r, Acihandle);
			}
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
		/// One descriptor per serialised property, in the same order as Meta lists them. Only
		/// Status and TDn are ReadWrite here; the string arrays give the values each enumerated
		/// property accepts.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
			new string[] {   },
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
			new string[] { @"defaultValue", @"dhcpCRelPg", @"dhcpPRelPg", @"fvAEPg", @"fvEPg", @"infraCEPg", @"infraPEPg", @"l2extInstP", @"l3extInstP", @"mgmtInB", @"unspecified", @"vnsEPpInfo" },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, 
			new string[] {   },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
			new string[] { @"all", @"defaultValue", @"mo", @"name" },
			new string[] { @"0-4294967295" });  
		public static readonly Calranex.Aci.AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
			new string[] {   },
			new string[] { @"0-4294967295" });  

		/// <summary>
		/// Ties the class to its XML element name vmmRsMgmtEPg and the fixed rn rsmgmtEPg. It lists
		/// the same two privileges as AccessPrivilege and gathers all thirteen property
		/// descriptors.
		/// </summary>
		public static readonly Calranex.Aci.AciMoMeta Meta = new AciMoMeta("VmmRsMgmtEPg", "vmmRsMgmtEPg", "rsmgmtEPg", _VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.InputOutput, 
			new string[] {   }, 
			new string[] {  "admin", "vmm-policy" },
			new AciPropertyMeta[] { DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta });
  
	} // End of VmmRsMgmtEPg class

} // End of namespace
