/*
 * Holds one read-only fvRtEPpInfoToBD record, named by its tDn, and moves it between objects and
 * XML. LoadFromXml maps known attributes to private fields, keeps unknown ones in xtraProperty and
 * builds nested children through ClassFactory. WriteXml writes the attributes back and then the
 * children through childWriteXml. MakeRn forms the relative name from tDn, while an empty rn
 * attribute is filled from the last segment of dn.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    public class FvRtEPpInfoToBD : ManagedObject {
    	private string childAction;
    	private string lcOwn;
    	private string modTs;
    	private string tCl;
    	private string tDn;
    	/// <summary>
    	/// MarkDirty stores this in dirtyMask0; 15 is binary 1111, so the four low bits are all
    	/// set.
    	/// </summary>
    	private const uint FLD_MASK0 = 15;
		/// <summary>
		/// A single empty string, the same list given to Meta.
		/// </summary>
		public static string[] AccessPrivilege = {
            "",
		};
    	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    	/// <summary>
    	/// The pattern takes year-month-day, T, hours:minutes:seconds, an optional three-digit
    	/// fraction and an optional +hh:mm offset, with months 01–12 and hours 00–23.
    	/// </summary>
    	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    	/// <summary>
    	/// Status is the sole ReadWrite property; up to three of created, modified and deleted may
    	/// be joined by commas.
    	/// </summary>
    	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsEPpInfo" }, new string[] { "0-4294967295" });
    	/// <summary>
    	/// TDn is the sole Naming property and supplies the {[TDn]} part of Meta's rn pattern,
    	/// which MakeRn reproduces.
    	/// </summary>
    	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciMoMeta Meta = new AciMoMeta("FvRtEPpInfoToBD", "fvRtEPpInfoToBD", "rtvnsEPpInfoToBD-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
		
		public FvRtEPpInfoToBD() {
    	}
		
		/// <summary>
		/// Records pMo as parent, then registers with it; tDn is left null, so MakeRn yields
		/// "rtvnsEPpInfoToBD-[]" until LoadFromXml sets it.
		/// </summary>
		public FvRtEPpInfoToBD(ManagedObject pMo) {
    	SetParentManagedObject(pMo);
    	pMo.AddManagedObject(this);
    	}
		
		/// <summary>
		/// For tDn "uni/a", MakeRn later returns "rtvnsEPpInfoToBD-[uni/a]".
		/// </summary>
		public FvRtEPpInfoToBD(ManagedObject pMo, string tDn) {
    	SetParentManagedObject(pMo);
    	pMo.AddManagedObject(this);
    	this.tDn = tDn;
		}
    	
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
    	
    	/// <summary>
    	/// Without setters, childAction, lcOwn, modTs and tCl receive values only in LoadFromXml.
    	/// </summary>
    	protected internal string ChildAction {
    		get {
    			return this.childAction;
    		}
    	}
    	
    	public string LcOwn {
    		get {
    			return this.lcOwn;
    		}
    	}
    	
    	public string ModTs {
    		get {
    			return this.modTs;
    		}
    	}
    	
    	public string TCl {
    		get {
    			return this.tCl;
    		}
    	}
    	
    	public string TDn {
    		get {
    			return this.tDn;
    		}
    	}
		
		/// <summary>
		/// mo is appended but not given this object as parent; the explicit cast throws
		/// InvalidCastException when mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fvRtEPpInfoToBD", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Dirty skips a clean object; a dirty one writes only the element and its children,
			// since every attribute write below requires All.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				// For an empty rn, the regex balances [ and ] and strips up to the last / outside
				// brackets: dn "uni/tn-a/rtvnsEPpInfoToBD-[uni/b/c]" yields
				// "rtvnsEPpInfoToBD-[uni/b/c]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", this.tCl);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", this.tDn);
			}
			// Writing children here, before the end tag, nests them inside this element after its
			// attributes.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		 public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Must be read before the attribute loop, because on an attribute node IsEmptyElement
			// no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							// Works only when dn precedes rn among the attributes; otherwise dn
							// may be unset and an empty rn is kept empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// If the switch throws, the value is still stored through the indexer, so
					// loading goes on and the last value for the key is kept.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag, so further reads would take nodes from the
			// parent.
			if (isEmpty) {
				return;
			}
			// Stops at this element's end tag and ignores text and other non-element nodes.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child is created from the element name and attached before it loads, and the
				// next Read continues from where the child left the reader.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}
		
		public override string MakeRn() {
			return string.Format("rtvnsEPpInfoToBD-[{0}]", tDn);
		}
		/// <summary>
		/// Always returns the fixed text "None"; the format string contains no placeholders.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
    }
}
