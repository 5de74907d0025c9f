/*
 * Maps three kinds of managed object to and from XML elements: each class keeps its attributes in
 * private string or ushort fields, which LoadFromXml fills from an XmlReader and WriteXml writes
 * back through an XmlWriter. LoadFromXml reads the element's attributes first, keeping unknown or
 * unparsable ones in xtraProperty. It then creates every nested element through ClassFactory and
 * lets that object load itself, so one call reads a whole subtree. WriteXml emits either all
 * attributes or, in Dirty mode, a subset chosen from dirtyMask0, then the children through
 * childWriteXml. MakeRn builds each object's relative name, and the static meta fields at the end
 * of each class describe its attributes and naming.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// Holds the attributes of a dbgexpRsUserCtx element. Its relative name is the fixed text
	/// rsUserCtx, and it is the only class here whose Dirty-mode output depends on individual dirty
	/// bits.
	/// </summary>
	public class DbgexpRsUserCtx : ManagedObject
	{
		static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Covers the five dirty bits this class tests in WriteXml: 0x01 dn, 0x02 rn, 0x04 status,
		/// 0x08 extra properties and 0x10 tDn, so 0x1F is 31.
		/// </summary>
		const uint FLD_MASK0 = 31u;
		public DbgexpRsUserCtx() : base()
		{
		}
		/// <summary>
		/// Links both ways: the new object records pMo as its parent and is added to pMo's managed
		/// objects, so pMo must not be null.
		/// </summary>
		public DbgexpRsUserCtx(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		///<summary>
		///This should be called when db object is marked dirty to keep track of dirty bits
		///</summary>
		public override void MarkDirty()
		{
			// Assigns rather than ORs, so every tracked field is flagged at once and a later Dirty
			// write emits dn, rn, status, tDn and all extra properties.
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		/// <summary>
		/// Shared, mutable static array listing the privilege names for this class; the same single
		/// entry appears in the class Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		string childAction;
		///An attribute
		public string ForceResolve
		{
			get
			{
				return forceResolve;
			}
		}
		string forceResolve;
		///An attribute
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		string lcOwn;
		///An attribute
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		string modTs;
		///An attribute
		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}
		string monPolDn;
		///An attribute
		public string RType
		{
			get
			{
				return rType;
			}
		}
		string rType;
		///An attribute
		public string State
		{
			get
			{
				return state;
			}
		}
		string state;
		///An attribute
		public string StateQual
		{
			get
			{
				return stateQual;
			}
		}
		string stateQual;
		///An attribute
		public string TCl
		{
			get
			{
				return tCl;
			}
		}
		string tCl;
		/// <summary>
		/// Dirty bit for tDn, the fifth bit of FLD_MASK0; WriteXml tests it by name while the other
		/// four bits are written as literals.
		/// </summary>
		const uint FLD_MASK0_TDN = 0x10u;
		///An attribute
		public string TDn
		{
			get
			{
				return tDn;
			}
			set
			{
				// Setting tDn ORs in its bit and leaves other flags unchanged. On an otherwise
				// clean object the mask becomes 0x10, and a Dirty write then emits only tDn,
				// provided IsDirty reports true.
				dirtyMask0 |= FLD_MASK0_TDN;
				tDn = value;
			}
		}
		string tDn;
		///An attribute
		public string TSKey
		{
			get
			{
				return tSKey;
			}
		}
		string tSKey;
		///An attribute
		public string TType
		{
			get
			{
				return tType;
			}
		}
		string tType;
		///An attribute
		public ushort Uid
		{
			get
			{
				return uid;
			}
		}
		ushort uid;
		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException when mo is not an AciBase. The object is
			// appended as given, with no check for duplicates and no parent link.
			child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Writes under the class's own element name; the overload below lets a caller choose
			// another element name for the same content.
			WriteXml(w, "dbgexpRsUserCtx", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing at all, neither its element nor its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Attributes guarded by option == All appear only in a full write. Those guarded by
			// option != Dirty plus a bit are written for any other option and, in a Dirty write,
			// only when their bit is set.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// dn is written in a Dirty write only when bit 0x01 is set, which here happens only
			// through MarkDirty.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("forceResolve", forceResolve);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rType", rType);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
			{
				// When rn is empty but dn is known, rn is derived from dn. The pattern tracks
				// bracket depth with a balancing group and greedily removes the longest prefix
				// ending in a slash outside brackets, so a/b/x-[c/d] yields x-[c/d].
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("state", state);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", stateQual);
			}
			// status is the only other attribute gated by a dirty bit (0x04); the remaining plain
			// fields are written only in a full write.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl);
			}
			// Uses the named FLD_MASK0_TDN, the same bit the TDn setter raises, so a Dirty write
			// after that setter includes tDn.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
			{
				w.WriteAttributeString("tDn", tDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tSKey", tSKey);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", tType);
			}
			// Skipped when xtraProperty holds Uid. LoadFromXml's catch puts a uid that
			// XmlConvert.ToUInt16 rejects there, so the kept text is written by the loop below in
			// place of the numeric field.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				// XmlConvert gives invariant decimal text, so a uid of 15374 is written as 15374.
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			// All extra properties share bit 0x08. Keys were stored through Utils.FirstCharUpper
			// on load and pass through Utils.FirstCharLower here to form attribute names.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written after the attributes and before the end element, because
			// XmlWriter accepts attributes only before content starts.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		//Load from xml
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before the attribute loop: once the reader sits on an attribute node,
			// IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are handled in document order, which matters for rn, since its fallback
			// depends on dn already being set.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							{
								childAction = r.Value;
								break;
							}
						case "dn":
							{
								dn = r.Value;
								break;
							}
						case "forceResolve":
							{
								forceResolve = r.Value;
								break;
							}
						case "lcOwn":
							{
								lcOwn = r.Value;
								break;
							}
						case "modTs":
							{
								modTs = r.Value;
								break;
							}
						case "monPolDn":
							{
								monPolDn = r.Value;
								break;
							}
						case "rType":
							{
								rType = r.Value;
								break;
							}
						case "rn":
							{
								// Derives rn from dn with the same pattern as WriteXml, but only
								// if dn appeared earlier in the element. An empty rn read before
								// dn is stored empty.
								rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								break;
							}
						case "state":
							{
								state = r.Value;
								break;
							}
						case "stateQual":
							{
								stateQual = r.Value;
								break;
							}
						case "status":
							{
								status = r.Value;
								break;
							}
						case "tCl":
							{
								tCl = r.Value;
								break;
							}
						case "tDn":
							{
								tDn = r.Value;
								break;
							}
						case "tSKey":
							{
								tSKey = r.Value;
								break;
							}
						case "tType":
							{
								tType = r.Value;
								break;
							}
						case "uid":
							{
								// Accepts only 0 to 65535 as decimal text; values such as 70000 or
								// abc throw and fall through to the catch below.
								uid = XmlConvert.ToUInt16(r.Value);
								break;
							}
						default:
							{
								// Unknown attribute names are kept as extra properties so they can
								// be written back.
								xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
							}
					}
				}
				//This DME allows extra properties to be bound to a container
				catch
				{
					// Also absorbs repeated unknown names, which Add rejects. The indexer
					// overwrites, so the last value read wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end element, so reading further would
			// consume the parent's content.
			if (isEmptyElement)
				return;
			// Reads the content until this element's end tag; text, comments and whitespace are
			// skipped, and only child elements are processed.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				else if (r.NodeType != XmlNodeType.Element)
					continue;
				// The element name selects the class. Each child is added to child before it
				// loads, and its own LoadFromXml consumes its subtree so this loop resumes after
				// it.
				AciBase container = ClassFactory.CreateObject(r.Name);
				child.Add(container);
				container.LoadFromXml(r, Acihandle);
			}
		}
		///<summary>
		/// Relative name construction formula:<br/> rsUserCtx
		///</summary>
		public override string MakeRn() 
		{
			// Constant name, since this class has no naming attribute. string.Format with no
			// arguments returns the text unchanged.
			return string.Format("rsUserCtx");
		}
		///<summary>
		/// Parent distinguished name construction formula:<br/> None
		///</summary>
		public string MakePDn()
		{
			// Returns the literal text None rather than a null reference.
			return string.Format("None");
		}
		///<summary>
		///Meta information for attribute dn.
		///</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute forceResolve.
		///</summary>
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute lcOwn.
		///</summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute modTs.
		///</summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute monPolDn.
		///</summary>
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute rType.
		///</summary>
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute rn.
		///</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute state.
		///</summary>
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute stateQual.
		///</summary>
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute status.
		///</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute tCl.
		///</summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l3Ctx", "unspecified" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute tDn.
		///</summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x00u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute tSKey.
		///</summary>
		public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute tType.
		///</summary>
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute uid.
		///</summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		/// Meta information for the class dbgexpRsUserCtx.
		///</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRsUserCtx", "dbgexpRsUserCtx", "rsUserCtx", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta, UidMeta });
	} // End of class DbgexpRsUserCtx
	/// <summary>
	/// Holds the attributes of a dbgexpRtApplCoreP element. The object is named by its tDn, which
	/// can be set only through the constructor or when loading XML.
	/// </summary>
	public class DbgexpRtApplCoreP : ManagedObject
	{
		static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// 15 is 0x0F, four bits, but this class's WriteXml never tests dirtyMask0. The mask
		/// matters only through IsDirty, whose handling of it is not shown here.
		/// </summary>
		const uint FLD_MASK0 = 15u;
		public DbgexpRtApplCoreP() : base()
		{
		}
		/// <summary>
		/// Registers the object under pMo without a tDn, so MakeRn yields empty brackets until
		/// LoadFromXml sets one.
		/// </summary>
		public DbgexpRtApplCoreP(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// The usual way to create a named instance: it links to the parent and then stores the
		/// naming value tDn, which has no public setter.
		/// </summary>
		public DbgexpRtApplCoreP(ManagedObject pMo, string tDn) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		///<summary>
		///This should be called when db object is marked dirty to keep track of dirty bits
		///</summary>
		public override void MarkDirty()
		{
			// Flags all four bits; in this class that only lets the object pass the IsDirty check
			// at the top of WriteXml.
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		public static string[] AccessPrivilege = new string[] { "admin" };
		string childAction;
		///An attribute
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		string lcOwn;
		///An attribute
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		string modTs;
		///An attribute
		public string TCl
		{
			get
			{
				return tCl;
			}
		}
		string tCl;
		///A NAMING attribute
		public string TDn
		{
			get
			{
				return tDn;
			}
		}
		string tDn;
		/// <summary>
		/// Appends mo unchecked apart from the AciBase cast, which throws InvalidCastException for
		/// other types.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "dbgexpRtApplCoreP", option);
		}
		/// <summary>
		/// Every attribute here is written only when option is All. A Dirty write of a dirty object
		/// emits just the element and its children, and other options emit the bare element with
		/// children too.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				// Same fallback as in DbgexpRsUserCtx: an empty rn with a known dn writes dn's
				// last top-level segment, keeping slashes inside brackets, such as
				// rtfabricApplCoreP-[a/b].
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", tDn);
			}
			// Passes the option on, so children apply their own Dirty and All rules whatever this
			// element wrote.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		//Load from xml
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Taken before the attributes are visited, because IsEmptyElement is only meaningful
			// while the reader is on the element node.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							{
								childAction = r.Value;
								break;
							}
						case "dn":
							{
								dn = r.Value;
								break;
							}
						case "lcOwn":
							{
								lcOwn = r.Value;
								break;
							}
						case "modTs":
							{
								modTs = r.Value;
								break;
							}
						case "rn":
							{
								// The derivation needs dn to appear before rn among the
								// attributes; otherwise an empty rn stays empty.
								rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								break;
							}
						case "status":
							{
								status = r.Value;
								break;
							}
						case "tCl":
							{
								tCl = r.Value;
								break;
							}
						case "tDn":
							{
								tDn = r.Value;
								break;
							}
						default:
							{
								// Names not in the switch, such as uid, land in xtraProperty under
								// a first-letter-uppercased key, and WriteXml writes no extra
								// properties for this class.
								xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
							}
					}
				}
				//This DME allows extra properties to be bound to a container
				catch
				{
					// Reached when Add throws, for example on a repeated unknown name; the indexer
					// replaces the earlier value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement)
				return;
			// The loop stops at this element's end tag. Child elements are created by name, and
			// other node kinds are passed over.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				else if (r.NodeType != XmlNodeType.Element)
					continue;
				// Each child is attached to child first and then reads its own subtree from the
				// same reader and handle.
				AciBase container = ClassFactory.CreateObject(r.Name);
				child.Add(container);
				container.LoadFromXml(r, Acihandle);
			}
		}
		///<summary>
		/// Relative name construction formula:<br/> rtfabricApplCoreP-[{TDn}]
		///</summary>
		public override string MakeRn() 
		{
			// Wraps tDn in brackets, so a tDn of x/y gives rtfabricApplCoreP-[x/y]; a null tDn
			// formats as empty brackets.
			return string.Format("rtfabricApplCoreP-[{0}]", tDn);
		}
		///<summary>
		/// Parent distinguished name construction formula:<br/> None
		///</summary>
		public string MakePDn()
		{
			// Literal None, the same as in the other classes.
			return string.Format("None");
		}
		///<summary>
		///Meta information for attribute dn.
		///</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute lcOwn.
		///</summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute modTs.
		///</summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute rn.
		///</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute status.
		///</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute tCl.
		///</summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricCtrlrPGrp", "unspecified" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute tDn.
		///</summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x00u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		/// Meta information for the class dbgexpRtApplCoreP.
		///</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRtApplCoreP", "dbgexpRtApplCoreP", "rtfabricApplCoreP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
	} // End of class DbgexpRtApplCoreP
	/// <summary>
	/// Holds the attributes of a dbgexpRtApplTechSupOnD element. It is built like DbgexpRtApplCoreP
	/// and differs in element name and relative-name prefix.
	/// </summary>
	public class DbgexpRtApplTechSupOnD : ManagedObject
	{
		static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Four dirty bits that WriteXml does not inspect individually; only IsDirty can be
		/// affected by them.
		/// </summary>
		const uint FLD_MASK0 = 15u;
		public DbgexpRtApplTechSupOnD() : base()
		{
		}
		/// <summary>
		/// Leaves tDn null, so the relative name has empty brackets unless XML later supplies tDn.
		/// </summary>
		public DbgexpRtApplTechSupOnD(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Stores tDn after linking to pMo; this and LoadFromXml are the only places that set the
		/// naming value.
		/// </summary>
		public DbgexpRtApplTechSupOnD(ManagedObject pMo, string tDn) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		///<summary>
		///This should be called when db object is marked dirty to keep track of dirty bits
		///</summary>
		public override void MarkDirty()
		{
			// Sets all four bits at once, replacing any earlier mask value.
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		public static string[] AccessPrivilege = new string[] { "admin" };
		string childAction;
		///An attribute
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		string lcOwn;
		///An attribute
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		string modTs;
		///An attribute
		public string TCl
		{
			get
			{
				return tCl;
			}
		}
		string tCl;
		///A NAMING attribute
		public string TDn
		{
			get
			{
				return tDn;
			}
		}
		string tDn;
		/// <summary>
		/// The AciBase cast throws for other ManagedObject types; there is no duplicate check.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "dbgexpRtApplTechSupOnD", option);
		}
		/// <summary>
		/// Only a full write emits attributes. In Dirty mode a dirty object produces an element
		/// holding its children alone, and a clean one produces nothing.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				// Falls back to dn's trailing segment outside brackets when rn is empty, so a
				// stored dn is enough to produce rn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", tDn);
			}
			// Children follow the attributes and receive the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		//Load from xml
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read up front because the attribute loop moves the reader off the element node.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							{
								childAction = r.Value;
								break;
							}
						case "dn":
							{
								dn = r.Value;
								break;
							}
						case "lcOwn":
							{
								lcOwn = r.Value;
								break;
							}
						case "modTs":
							{
								modTs = r.Value;
								break;
							}
						case "rn":
							{
								// Works only when dn was read earlier in the same element;
								// otherwise an empty rn is kept as given.
								rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								break;
							}
						case "status":
							{
								status = r.Value;
								break;
							}
						case "tCl":
							{
								tCl = r.Value;
								break;
							}
						case "tDn":
							{
								tDn = r.Value;
								break;
							}
						default:
							{
								// Unrecognised names are kept in xtraProperty, but this class's
								// WriteXml never writes them back.
								xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
							}
					}
				}
				//This DME allows extra properties to be bound to a container
				catch
				{
					// Absorbs Add's failure on a repeated name by overwriting, so the last
					// occurrence wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement)
				return;
			// Ends at this element's end tag; each child element found is created through
			// ClassFactory and loads its own subtree.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				else if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase container = ClassFactory.CreateObject(r.Name);
				child.Add(container);
				container.LoadFromXml(r, Acihandle);
			}
		}
		///<summary>
		/// Relative name construction formula:<br/> rtfabricApplTechSupOnD-[{TDn}]
		///</summary>
		public override string MakeRn() 
		{
			// Brackets keep slashes inside tDn from splitting the name: tDn a/b gives
			// rtfabricApplTechSupOnD-[a/b], which the rn pattern above treats as one segment.
			return string.Format("rtfabricApplTechSupOnD-[{0}]", tDn);
		}
		///<summary>
		/// Parent distinguished name construction formula:<br/> None
		///</summary>
		public string MakePDn()
		{
			// Returns the text None, the same as in the two classes above.
			return string.Format("None");
		}
		///<summary>
		///Meta information for attribute dn.
		///</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute lcOwn.
		///</summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute modTs.
		///</summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute rn.
		///</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute status.
		///</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute tCl.
		///</summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricCtrlrPGrp", "unspecified" }, new string[] { "0-4294967295" });
		///<summary>
		///Meta information for attribute tDn.
		///</summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x00u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		///<summary>
		/// Meta information for the class dbgexpRtApplTechSupOnD.
		///</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRtApplTechSupOnD", "dbgexpRtApplTechSupOnD", "rtfabricApplTechSupOnD-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
	} // End of class DbgexpRtApplTechSupOnD
}
