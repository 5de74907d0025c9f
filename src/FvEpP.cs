/*
 * Maps one managed-object element named "fvEpP" to and from XML. LoadFromXml copies each attribute
 * into a matching field, parsing two attributes as unsigned integers and keeping unknown or
 * unparsable ones in xtraProperty. It then builds child objects through ClassFactory, recursing
 * until it reaches this element's end tag. WriteXml does the reverse: it writes every attribute
 * only for WriteXmlOption.All, then its children. The static metadata lists, for each property and
 * for the class, its attribute name, access kind, value constraints and the child class names that
 * may appear under it, while MakeRn and MakePDn build the naming strings.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Calranex.Aci
{
	/// <summary>
	/// Except for epgPKey, which a constructor can set, the object's state can only be filled by
	/// LoadFromXml, because every public property is get-only.
	/// </summary>
	public class FvEpP:ManagedObject
	{
		/// <summary>
		/// Fields keep raw attribute text exactly as read; LoadFromXml does not check them against
		/// the patterns or value lists in the metadata below.
		/// </summary>
		private string bdDefDn;
		private string bdDefStQual;
		private string childAction;
		private string ctxDefDn;
		private string ctxDefStQual;
		/// <summary>
		/// Stays 0 when the ctxSeg attribute is absent or fails to parse, since a failed parse is
		/// diverted to xtraProperty and leaves the field untouched; l2FDSeg below behaves the same
		/// way.
		/// </summary>
		private uint ctxSeg;
		private string deplSt;
		private string descr;
		private string enfPref;
		private string epgDn;
		private string epgName;
		private string epgPKey;
		private uint l2FDSeg;
		private string l3CtxEncap;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string npName;
		private string operSt;
		private string ownerKey;
		private string ownerTag;
		private string pcTag;
		private string prio;
		private string scopeId;
		private string tName;
		/// <summary>
		/// MarkDirty assigns this value to dirtyMask0 outright, setting the low four bits and
		/// clearing any others rather than OR-ing into what was there.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0x0fu;

		private static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Leaves every field null or zero and links to no parent; LoadFromXml is the usual way to
		/// fill such an instance.
		/// </summary>
		public FvEpP() { }
		public FvEpP(ManagedObject pMo) {
			// pMo must be non-null: the AddManagedObject call on it would throw
			// NullReferenceException. The parent link is set first, then the object registers
			// itself in the parent's children.
			SetParentManagedObject((ManagedObject)(pMo)); pMo.AddManagedObject(this);
		}
		public FvEpP(ManagedObject pMo, string epgPKey) {
			// epgPKey is assigned only after registration, so the parent briefly holds this object
			// before its key, which MakeRn needs, is set.
			SetParentManagedObject((ManagedObject)(pMo)); pMo.AddManagedObject(this);this.epgPKey = epgPKey;
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		public string BdDefDn { get { return this.bdDefDn; } }
		public string BdDefStQual { get { return this.bdDefStQual; } }
		/// <summary>
		/// Unlike the other properties, this one is not public, although WriteXml still emits
		/// childAction as an attribute.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; } }
		public string CtxDefDn { get { return this.ctxDefDn; } }
		public string CtxDefStQual { get { return this.ctxDefStQual; } }
		public uint CtxSeg { get { return this.ctxSeg; } }
		public string DeplSt { get { return this.deplSt; } }
		public string Descr { get { return this.descr; } }
		public string EnfPref { get { return this.enfPref; } }
		public string EpgDn { get { return this.epgDn; } }
		public string EpgName { get { return this.epgName; } }
		public string EpgPKey { get { return this.epgPKey; } }
		public uint L2FDSeg { get { return this.l2FDSeg; } }
		public string L3CtxEncap { get { return this.l3CtxEncap; } }
		public string LcOwn { get { return this.lcOwn; } }
		public string ModTs { get { return this.modTs; } }
		public string MonPolDn { get { return this.monPolDn; } }
		public string Name { get { return this.name; } }
		public string NpName { get { return this.npName; } }
		public string OperSt { get { return this.operSt; } }
		public string OwnerKey { get { return this.ownerKey; } }
		public string OwnerTag { get { return this.ownerTag; } }
		public string PcTag { get { return this.pcTag; } }
		public string Prio { get { return this.prio; } }
		public string ScopeId { get { return this.scopeId; } }
		public string TName { get { return this.tName; } }

		/// <summary>
		/// Appends to the child list without setting the parent link, unlike the constructors that
		/// take a parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Uses "fvEpP" as the element name, the same XML name the class metadata records.
			WriteXml(w, "fvEpP", option);
		}
		public override void WriteXml(XmlWriter w, string  localName, WriteXmlOption option = WriteXmlOption.All) {
			// A clean object asked for dirty output writes nothing, not even an empty element. A
			// dirty one writes the element with no attributes, because every attribute below is
			// guarded by All, and its children still get the same option.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bdDefDn", this.bdDefDn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bdDefStQual", this.bdDefStQual);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ctxDefDn", this.ctxDefDn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ctxDefStQual", this.ctxDefStQual);
			}
			if ((option == WriteXmlOption.All)) {
				// XmlConvert gives culture-independent decimal text, so a ctxSeg of 4294967295 is
				// written as "4294967295" and parses back with XmlConvert.ToUInt32.
				w.WriteAttributeString("ctxSeg", XmlConvert.ToString( this.ctxSeg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("deplSt", this.deplSt);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("descr", this.descr);
			}
			if ((option == WriteXmlOption.All)) {
				// dn, rn and status are not declared here; they come from the base class along
				// with child and xtraProperty.
				w.WriteAttributeString("dn", this.dn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("enfPref", this.enfPref);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("epgDn", this.epgDn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("epgName", this.epgName);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("epgPKey", this.epgPKey);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("l2FDSeg", XmlConvert.ToString( this.l2FDSeg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("l3CtxEncap", this.l3CtxEncap);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("name", this.name);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("npName", this.npName);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("operSt", this.operSt);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pcTag", this.pcTag);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("prio", this.prio);
			}
			if ((option == WriteXmlOption.All)) {
				// When rn is empty and dn is set, rn is derived by deleting everything up to and
				// including the last '/' that lies outside square brackets. The balancing groups
				// count '[' and ']', and the conditional only lets a '/' match when the count is
				// zero. For dn "uni/epp/fv-[uni/tn-a/epg-b]" this yields "fv-[uni/tn-a/epg-b]". A
				// dn with no such '/' is returned unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace( this.dn,  @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("scopeId", this.scopeId);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("status", this.status);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("tName", this.tName);
			}
			// Children are written inside this element, after all attributes and before the end
			// tag, so they nest correctly in the output.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// The reader must sit on this element's start tag. IsEmptyElement is captured before
			// the attribute loop because once the reader moves onto an attribute node the property
			// reports false.
			bool wasEmpty = r.IsEmptyElement;
			// The handle is set before children are created, and the same handle is passed to each
			// child so the whole subtree shares it.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// The two XmlConvert.ToUInt32 calls throw on non-numeric, negative or out-of-range
				// text. Any exception in the switch lands in the catch, which stores the raw
				// string in xtraProperty instead of failing the whole load.
				try {
					switch (r.Name) {
					case "bdDefDn": 
						this.bdDefDn = r.Value;
						break;
					case "bdDefStQual": 
						this.bdDefStQual = r.Value;
						break;
					case "childAction": 
						this.childAction = r.Value;
						break;
					case "ctxDefDn": 
						this.ctxDefDn = r.Value;
						break;
					case "ctxDefStQual": 
						this.ctxDefStQual = r.Value;
						break;
					case "ctxSeg": 
						this.ctxSeg = XmlConvert.ToUInt32( r.Value);
						break;
					case "deplSt": 
						this.deplSt = r.Value;
						break;
					case "descr": 
						this.descr = r.Value;
						break;
					case "dn": 
						this.dn = r.Value;
						break;
					case "enfPref": 
						this.enfPref = r.Value;
						break;
					case "epgDn": 
						this.epgDn = r.Value;
						break;
					case "epgName": 
						this.epgName = r.Value;
						break;
					case "epgPKey": 
						this.epgPKey = r.Value;
						break;
					case "l2FDSeg": 
						this.l2FDSeg = XmlConvert.ToUInt32( r.Value);
						break;
					case "l3CtxEncap": 
						this.l3CtxEncap = r.Value;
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
					case "name": 
						this.name = r.Value;
						break;
					case "npName": 
						this.npName = r.Value;
						break;
					case "operSt": 
						this.operSt = r.Value;
						break;
					case "ownerKey": 
						this.ownerKey = r.Value;
						break;
					case "ownerTag": 
						this.ownerTag = r.Value;
						break;
					case "pcTag": 
						this.pcTag = r.Value;
						break;
					case "prio": 
						this.prio = r.Value;
						break;
					case "rn": 
						// The derivation from dn only works if the dn attribute came earlier in
						// the same element; otherwise dn still holds its previous value and an
						// empty rn stays empty. WriteXml emits dn before rn, so its own output
						// round-trips.
						this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "scopeId": 
						this.scopeId = r.Value;
						break;
					case "status": 
						this.status = r.Value;
						break;
					case "tName": 
						this.tName = r.Value;
						break;
					default:
						// Add throws if the key is already present, for example on a second load
						// into the same instance; the catch then overwrites the entry through the
						// indexer.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} //end try
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				} //end catch
			}//end while
			// An empty element has no children or end tag to consume, so reading stops here with
			// the reader still on its last attribute.
			if (wasEmpty) {
				return;
			}
			// The first EndElement met is this element's own end tag, because each child's
			// LoadFromXml consumes its subtree up to and including its own end tag. Text,
			// whitespace and comments are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child is added to the list before it loads, so it stays in the list even if
				// its load throws partway. It is not given a parent link.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}

		}
		public override string  MakeRn() {
			// string.Format renders a null epgPKey as empty, giving "fv-[]"; a key
			// "uni/tn-a/epg-b" gives "fv-[uni/tn-a/epg-b]", the bracketed form that the rn regex
			// above keeps intact.
			return string.Format("fv-[{0}]", epgPKey);
		}
		public string MakePDn() {
			// Ignores all instance state and always returns "uni/epp".
			return string.Format("{0}/epp", "uni");
		}

		/// <summary>
		/// A public, non-readonly array, so any code can replace or edit it; Meta receives its own
		/// separate array holding the same "admin" entry.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		/// <summary>
		/// Each entry gives the property name, XML attribute name, CLR type, version and access
		/// kind, then two optional bounds (0 and 256 here, null elsewhere), an optional pattern, a
		/// list of named values and a range string.
		/// </summary>
		public static readonly AciPropertyMeta BdDefDnMeta = new AciPropertyMeta("BdDefDn", "bdDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BdDefStQualMeta = new AciPropertyMeta("BdDefStQual", "bdDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta CtxDefDnMeta = new AciPropertyMeta("CtxDefDn", "ctxDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta CtxDefStQualMeta = new AciPropertyMeta("CtxDefStQual", "ctxDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg", "ctxSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "deployable", "not-deployable" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern limits the value to at most 128 characters drawn from letters, digits, space
		/// and the listed punctuation.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EnfPrefMeta = new AciPropertyMeta("EnfPref", "enfPref", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "hw", "sw" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta EpgNameMeta = new AciPropertyMeta("EpgName", "epgName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// This is the only property with Naming access, which matches MakeRn and the
		/// "fv-{[EpgPKey]}" template in Meta.
		/// </summary>
		public static readonly AciPropertyMeta EpgPKeyMeta = new AciPropertyMeta("EpgPKey", "epgPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta L2FDSegMeta = new AciPropertyMeta("L2FDSeg", "l2FDSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts "unknown" or a prefix of vlan, vxlan or nvgre followed by a number with no
		/// leading zero, such as "vxlan-16777200".
		/// </summary>
		public static readonly AciPropertyMeta L3CtxEncapMeta = new AciPropertyMeta("L3CtxEncap", "l3CtxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern expects a date, a 'T', a time with optional milliseconds and an optional
		/// +hh:mm offset, while the named values also allow "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NpNameMeta = new AciPropertyMeta("NpName", "npName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "allocated", "deallocated", "defaultValue" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// This is the only property whose range is not "0-4294967295"; its upper bound 16777215
		/// equals 2^24 − 1.
		/// </summary>
		public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16777215" });
		/// <summary>
		/// The pattern allows up to three comma-joined words from created, modified and deleted,
		/// such as "created,modified", and also the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TNameMeta = new AciPropertyMeta("TName", "tName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Static initializers run in textual order, so the property metas above must stay declared
		/// before Meta or this array would capture nulls. The arguments give the class and XML
		/// names, the rn template, OutputOnly access, the child class names, the privileges and the
		/// 28 property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvEpP", "fvEpP", "fv-{[EpgPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "CompDNic", "DbgacTenantSpaceCmnDef", "DhcpInfraProvPDef", "DhcpProvAddrDef", "FaultCounts", "FaultDelegate", "FaultInst", "FvAttEntPDepl", "FvCompIssues", "FvConfigLocale", "FvDEp", "FvDomCont", "FvExtLocaleCont", "FvExtNwDepl", "FvInfraDepl", "FvLEpP", "FvLocale", "FvMgmtDepl", "FvNwIssues", "FvPolResolver", "FvREpPCont", "FvRsEPgDefToL2Dom", "FvRsEPgDefToL3Dom", "FvRsEppToMonPol", "FvRtARemoteHostToEpp", "FvRtClientGrpToEpp", "FvRtCtxToEpP", "FvRtNtpProvToEpp", "FvRtProfileToEpp", "FvRtSrcToEpP", "FvRtVlanEppAtt", "FvRtVxlanEppAtt", "FvStCEpDef", "FvStDepl", "FvStorageIssues", "FvSvcDepl", "FvtopoEpCont", "HealthInst", "L2IngrBytesAg15min", "L2IngrBytesAg1d", "L2IngrBytesAg1h", "L2IngrBytesAg1mo", "L2IngrBytesAg1qtr", "L2IngrBytesAg1w", "L2IngrBytesAg1year", "L2IngrBytesAgHist15min", "L2IngrBytesAgHist1d", "L2IngrBytesAgHist1h", "L2IngrBytesAgHist1mo", "L2IngrBytesAgHist1qtr", "L2IngrBytesAgHist1w", "L2IngrBytesAgHist1year", "L2IngrBytesPart15min", "L2IngrBytesPart1d", "L2IngrBytesPart1h", "L2IngrBytesPart1mo", "L2IngrBytesPart1qtr", "L2IngrBytesPart1w", "L2IngrBytesPart1year", "L2IngrBytesPart5min", "L2IngrBytesPartHist15min", "L2IngrBytesPartHist1d", "L2IngrBytesPartHist1h", "L2IngrBytesPartHist1mo", "L2IngrBytesPartHist1qtr", "L2IngrBytesPartHist1w", "L2IngrBytesPartHist1year", "L2IngrBytesPartHist5min", "L2IngrPktsAg15min", "L2IngrPktsAg1d", "L2IngrPktsAg1h", "L2IngrPktsAg1mo", "L2IngrPktsAg1qtr", "L2IngrPktsAg1w", "L2IngrPktsAg1year", "L2IngrPktsAgHist15min", "L2IngrPktsAgHist1d", "L2IngrPktsAgHist1h", "L2IngrPktsAgHist1mo", "L2IngrPktsAgHist1qtr", "L2IngrPktsAgHist1w", "L2IngrPktsAgHist1year", "L2IngrPktsPart15min", "L2IngrPktsPart1d", "L2IngrPktsPart1h", "L2IngrPktsPart1mo", "L2IngrPktsPart1qtr", "L2IngrPktsPart1w", "L2IngrPktsPart1year", "L2IngrPktsPart5min", "L2IngrPktsPartHist15min", "L2IngrPktsPartHist1d", "L2IngrPktsPartHist1h", "L2IngrPktsPartHist1mo", "L2IngrPktsPartHist1qtr", "L2IngrPktsPartHist1w", "L2IngrPktsPartHist1year", "L2IngrPktsPartHist5min", "OpflexIDEp", "QosCustomPolDef", "SpanSpanCont", "SpanSrcGrpDef", "SpanVSrcGrpDef" }, new string[] { "admin" }, new AciPropertyMeta[] { BdDefDnMeta, BdDefStQualMeta, CtxDefDnMeta, CtxDefStQualMeta, CtxSegMeta, DeplStMeta, DescrMeta, DnMeta, EnfPrefMeta, EpgDnMeta, EpgNameMeta, EpgPKeyMeta, L2FDSegMeta, L3CtxEncapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, NpNameMeta, OperStMeta, OwnerKeyMeta, OwnerTagMeta, PcTagMeta, PrioMeta, RnMeta, ScopeIdMeta, StatusMeta, TNameMeta });
	}
}
