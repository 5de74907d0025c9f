/*
 * Holds a record of string attributes with the same fields, properties, XML handling and naming
 * shape as FvRsToRemoteMonPol. It differs in the element name "fvRsToRemoteRFltAtt", the rn prefix
 * "rstoRemoteRFltAtt-" and the allowed tCl values. Data enters through LoadFromXml, which sets the
 * fields from attributes, parks unknown attributes in xtraProperty and creates child objects by
 * element name through ClassFactory. WriteXml sends the same values back out, then the children,
 * and MakeRn builds the relative name from tDn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class FvRsToRemoteRFltAtt : ManagedObject
	{
		/// <summary>
		/// No property below has a setter; the fields change only through LoadFromXml, and tDn also
		/// through a constructor.
		/// </summary>
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;

		/// <summary>
		/// MarkDirty assigns this value outright, so dirtyMask0 ends up exactly 15 whatever it held
		/// before.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		private static Dictionary<string, int> propertyMasks;
		static public string[] AccessPrivilege = new string[] {
"admin"
		};

		public FvRsToRemoteRFltAtt():base() {
		}

		/// <summary>
		/// Registers the new object under pMo; the parent must be non-null, since
		/// pMo.AddManagedObject is called on it directly.
		/// </summary>
		public FvRsToRemoteRFltAtt(ManagedObject pMo):base() {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Same registration as above, plus the naming value, so MakeRn works without loading XML
		/// first.
		/// </summary>
		public FvRsToRemoteRFltAtt(ManagedObject pMo, String tDn):base() {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		public override void MarkDirty() {
			dirtyMask0 =FLD_MASK0;
		}
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public string ForceResolve {
			get {
				return forceResolve;
			}
		}
		public string LcOwn {
			get {
				return lcOwn;
			}
		}
		public string ModTs {
			get {
				return modTs;
			}
		}
		public string RType {
			get {
				return rType;
			}
		}
		public string State {
			get {
				return state;
			}
		}
		public string StateQual {
			get {
				return stateQual;
			}
		}
		public string TCl {
			get {
				return tCl;
			}
		}
		public string TDn {
			get {
				return tDn;
			}
		}
		public string TType {
			get {
				return tType;
			}
		}

		/// <summary>
		/// Only the list is touched; the parent link of mo stays as it was.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option=Calranex.Aci.WriteXmlOption.All) {
			WriteXml(w, "fvRsToRemoteRFltAtt", option); 
		}
		/// <summary>
		/// A Dirty call on a clean object returns before any output. For options other than All,
		/// the element is still opened and closed and children are written, but every attribute
		/// check fails.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=Calranex.Aci.WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == Calranex.Aci.WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == Calranex.Aci.WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == Calranex.Aci.WriteXmlOption.All) {
				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
			if (option == Calranex.Aci.WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == Calranex.Aci.WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == Calranex.Aci.WriteXmlOption.All) {
				w.WriteAttributeString("rType", this.rType);
			}
			if (option == Calranex.Aci.WriteXmlOption.All) {
				// When rn is unset but dn is known, the rn written is the text after the last
				// slash in dn that is outside square brackets. A dn with no such slash is written whole.
				w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == Calranex.Aci.WriteXmlOption.All) {
				w.WriteAttributeString("state", this.state);
			}
			if (option == Calranex.Aci.WriteXmlOption.All) {
				w.WriteAttributeString("stateQual", this.stateQual);
			}
			if (option == Calranex.Aci.WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			if (option == Calranex.Aci.WriteXmlOption.All) {
				w.WriteAttributeString("tCl", this.tCl);
			}
			if (option == Calranex.Aci.WriteXmlOption.All) {
				w.WriteAttributeString("tDn", this.tDn);
			}
			if (option == Calranex.Aci.WriteXmlOption.All) {
				w.WriteAttributeString("tType", this.tType);
			}
			// childWriteXml runs before WriteEndElement, so children nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read now, because once the reader moves to an attribute it
			// reports false. A self-closing element such as <fvRsToRemoteRFltAtt tDn="x"/> has no
			// children or end tag to read.
			bool wasEmpty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			// Attributes are handled in document order, so a later one can depend on an earlier
			// one, as the rn case does with dn.
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "forceResolve":
							forceResolve = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "rType":
							rType = r.Value;
							break;
						case "rn":
							// The dn fallback takes effect only when rn is empty and dn was
							// already read. For dn "p/q/rstoRemoteRFltAtt-[r/s]" it gives
							// "rstoRemoteRFltAtt-[r/s]", because the slash inside the brackets is
							// not counted.
							rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "state":
							state = r.Value;
							break;
						case "stateQual":
							stateQual = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "tCl":
							tCl = r.Value;
							break;
						case "tDn":
							tDn = r.Value;
							break;
						case "tType":
							tType = r.Value;
							break;
						default:
							// If Add throws here, the catch stores the value through the indexer
							// instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// An attribute that throws while being stored goes to xtraProperty with its
					// first letter upper-cased.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (wasEmpty) {
				return;
			}
			// Read leaves the attribute and walks the content; the load ends at the first
			// EndElement seen at this level.
			while(r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				// Non-element nodes, such as whitespace between children, are passed over.
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The factory picks the object type from the element name. The object joins
				// this.child, not the shadowing local, before it reads its own attributes and
				// children.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		public override String MakeRn() {
			// Wraps tDn in brackets after the prefix: tDn "a/b" gives "rstoRemoteRFltAtt-[a/b]",
			// and a null tDn leaves the brackets empty.
			return string.Format("rstoRemoteRFltAtt-[{0}]", this.tDn);
		}

		public String MakePDn() {
			// Returns the constant "remotepolholder" and reads no field.
			return string.Format("remotepolholder");
		}

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  } , new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "false" , "no" , "true" , "yes" } , new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "implicit" , "local" , "policy" , "replica" , "resolveOnBehalf" } , new string[] { "0-4294967295" }) ;
		/// <summary>
		/// modTs has a timestamp pattern and also lists "never" among its named values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue" , "never" } , new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "local" , "mo" , "service" } , new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  } , new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "formed" , "invalid-target" , "missing-target" , "unformed" } , new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target" , "defaultValue" , "mismatch-target" , "none" } , new string[] { "0-4294967295" }) ;
		/// <summary>
		/// status alone is ReadWrite; its pattern describes lists such as "deleted" or
		/// "created,modified", at most three words long.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  } , new string[] { "0-4294967295" }) ;
		/// <summary>
		/// Lists seven values, including vzFilter and vzRFltP, where FvRsToRemoteMonPol's list
		/// holds monEPGPol.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "actrlFlt" , "defaultValue" , "unspecified" , "vzAFilterableUnit" , "vzERFltP" , "vzFilter" , "vzRFltP" } , new string[] { "0-4294967295" }) ;
		/// <summary>
		/// Marked Naming, matching the {[TDn]} part of the rn pattern in Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  } , new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all" , "defaultValue" , "mo" , "name" } , new string[] { "0-4294967295" }) ;

		/// <summary>
		/// The element name here matches the one WriteXml writes, and "admin" is the same single
		/// privilege as in AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToRemoteRFltAtt", "fvRsToRemoteRFltAtt", "rstoRemoteRFltAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FvCons" } , new string[] { "admin" } , new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta } ) ;

	}
}
