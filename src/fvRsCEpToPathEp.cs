/*
 * Turns an fvRsCEpToPathEp element into an object whose attributes are all read-only, and writes
 * it back. LoadFromXml fills the string fields from attributes, keeps unrecognised ones in
 * xtraProperty, and builds children through ClassFactory. tDn names the object: the tDn
 * constructor sets it, and MakeRn wraps it to match the "rscEpToPathEp-{[TDn]}" pattern in Meta.
 * WriteXml tests no dirtyMask0 bit, so a Dirty write carries no attributes.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
using System;
using System.Text.RegularExpressions;
using System.Xml;

	public class FvRsCEpToPathEp : ManagedObject {
		public FvRsCEpToPathEp() {
		}
		/// <summary>
		/// Records pMo as the parent and registers this object with it, so pMo must not be null.
		/// </summary>
		public FvRsCEpToPathEp(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Besides LoadFromXml, this is the only place tDn gets a value, and MakeRn depends on it.
		/// </summary>
		public FvRsCEpToPathEp(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		
		/// <summary>
		/// This method marks the mo as dirty. Should be provided for MO classes (that track modification of attributes) if it supports dirty
		/// </summary>
		public override void MarkDirty() {
			// Sets the four bits of FLD_MASK0, though WriteXml in this class reads none of them
			// directly.
			dirtyMask0 = FLD_MASK0;
			}
		
		
		/// <summary>
		/// Only LoadFromXml assigns these fields, plus the constructor for tDn. None has a setter,
		/// and a field whose attribute is missing from the XML stays null.
		/// </summary>
		private string childAction;
		private string forceResolve;
		private string lcC;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		
		protected internal string ChildAction { 
			get {return childAction; }
		}
		
		public string ForceResolve { 
			get { return forceResolve; }
		}
		
		public string LcC { 
			get { return lcC; }
		}
		
		public string LcOwn { 
			get { return lcOwn; }
		}
		
		public string ModTs { 
			get { return modTs; }
		}
		
		public string RType { 
			get { return rType; }
		}
		
		public string State { 
			get { return state; }
		}
		
		public string StateQual { 
			get { return stateQual; }
		}
		
		public string TCl { 
			get { return tCl; }
		}
		
		public string TDn { 
			get { return tDn; }
		}
		
		public string TType { 
			get { return tType; }
		}
		
		
		/// <summary>
		/// Covers four bits, although no attribute write in this class checks any of them.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0xf;
		
		
		/// <summary>
		/// Only appends to the child list; it neither records a parent for mo nor calls
		/// AddManagedObject.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			 WriteXml(w, "fvRsCEpToPathEp", option);
			}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			
			// Every attribute below is gated on option == All, so a Dirty write yields only the
			// element and its children, or nothing at all when IsDirty() is false.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
				}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("forceResolve", forceResolve);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcC", lcC);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rType", rType);
				}
			if (option == WriteXmlOption.All) {
				// An empty rn falls back to the last dn segment at bracket depth zero. The pattern
				// never strips at a '/' inside [...], so
				// "uni/x/rscEpToPathEp-[topology/pod-1/paths-101]" yields
				// "rscEpToPathEp-[topology/pod-1/paths-101]".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("state", state);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("stateQual", stateQual);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
				}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tType", tType);
				}
			
			// Children follow the attributes and precede the end tag, the order XmlWriter
			// requires.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute walk, because IsEmptyElement stops describing the element
			// once the reader sits on an attribute.
			var inElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				// Every case only copies a string, so an exception comes from steps such as the
				// default branch's Add. The catch then stores the value by index instead.
				try {
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "forceResolve":
						forceResolve = r.Value;
						break;
					case "lcC":
						lcC = r.Value;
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
						// dn is used for this fallback only if its attribute was read before rn.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						// Unknown attributes are kept here, but unlike FvRsBgpCtxPol, this class's
						// WriteXml never writes xtraProperty, so they are left out of any output.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			if (inElement) {
				return;
			}
			// Ends at the first EndElement, which is this element's close only if each child's
			// LoadFromXml consumed its own end tag. Non-element nodes are skipped.
			while(r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				AciBase aciChild = ClassFactory.CreateObject(r.Name);
				child.Add(aciChild);
				aciChild.LoadFromXml(r, Acihandle);
			}
		}
		
		public override string MakeRn() {
			// Wraps tDn verbatim in brackets, so "topology/pod-1/paths-101" gives
			// "rscEpToPathEp-[topology/pod-1/paths-101]". A null tDn gives "rscEpToPathEp-[]",
			// because string.Format formats null as empty.
			return string.Format("rscEpToPathEp-[{0}]", tDn);
		}
		
		public string MakePDn() {
			// Always returns the fixed text "None".
			return string.Format("None");
		}
		
		/// <summary>
		/// Must stay equal to the privilege array passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = {"admin","tenant-epg","tenant-network-profile",};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});

		
	
		/// <summary>
		/// lcC accepts up to four comma-separated values drawn from vmm, learned, static and
		/// dynamic, for example "learned,static", or an empty string.
		/// </summary>
		public static readonly AciPropertyMeta LcCMeta = new AciPropertyMeta("LcC", "lcC", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((vmm|learned|static|dynamic),){0,3}(vmm|learned|static|dynamic){0,1}"
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
					, new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"defaultValue","fabricAPathEp","fabricPathEp","fabricPathGrp","unspecified"}, new string[]{"0-4294967295"});

		
	
		/// <summary>
		/// TDn is the only Naming property; it is the value that MakeRn and the rn pattern in Meta
		/// embed.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null
					, new string[]{}, new string[]{"0-4294967295"});

		
	
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
					, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});

		
	
		/// <summary>
		/// Lists all thirteen descriptors in the order WriteXml emits their attributes. A new
		/// attribute needs a descriptor here and a case in both XML methods.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsCEpToPathEp", "fvRsCEpToPathEp", "rscEpToPathEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FvReportingNode",}, new string[]{"admin","tenant-epg","tenant-network-profile",}, new AciPropertyMeta[]{ DnMeta, ForceResolveMeta, LcCMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta,  });

	}

}
#pragma warning restore 1591
