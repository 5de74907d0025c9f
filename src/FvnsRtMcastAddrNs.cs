/*
 * Represents one output-only node in a tree of managed objects that is exchanged as XML, named
 * from the dn of its target. LoadFromXml fills the private fields and the inherited dn, rn and
 * status from a start element's attributes, keeps unknown attributes in xtraProperty, then builds
 * child objects from nested elements; WriteXml sends the same attributes and children back out.
 * The constructors that take a parent set that parent and register with it before tDn is assigned,
 * and MakeRn and the static descriptors derive the name and property rules from tDn.
 */
using System;
using System.Linq;

namespace Calranex.Aci
{
    using System.Xml;
    using System.Text.RegularExpressions;
        public class FvnsRtMcastAddrNs : ManagedObject {
            private string childAction;
            private string lcOwn;
            private string modTs;
            private string tCl;
            private string tDn;
            public FvnsRtMcastAddrNs(): base() { }
            /// <summary>
            /// The parent is set before this object registers with it; pMo must be non-null,
            /// because AddManagedObject is called on it directly.
            /// </summary>
            public FvnsRtMcastAddrNs(ManagedObject pMo): base() {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }
            /// <summary>
            /// tDn is stored after registration, so MakeRn gives the full name only once this
            /// constructor returns; tDn "a/b" yields "rtvmmMcastAddrNs-[a/b]".
            /// </summary>
            public FvnsRtMcastAddrNs(ManagedObject pMo, string tDn): base() {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
                this.tDn = tDn;
            }
            /// <summary>
            /// Assigns FLD_MASK0 outright, overwriting any bits already in dirtyMask0 instead of
            /// combining with them.
            /// </summary>
            public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

            protected internal string ChildAction { get { return childAction; } }
            public string LcOwn { get { return lcOwn; } }
            public string ModTs { get { return modTs; } }
            public string TCl { get { return tCl; } }
            public string TDn { get { return tDn; } }
            public new void AddChild(ManagedObject mo) {
                child.Add(mo);
            }
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "fvnsRtMcastAddrNs", option); }
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
                // Under Dirty a clean object writes nothing at all, children included; a dirty one
                // gets an element without attributes, because every attribute line below requires
                // All, and option is passed on to childWriteXml.
                if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
                if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
                if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
                if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
                // When rn is missing it falls back to the last dn segment, e.g.
                // "a/b/rtvmmMcastAddrNs-[x]" gives "rtvmmMcastAddrNs-[x]"; a dn whose target
                // itself holds "/" is kept whole.
                if (option == WriteXmlOption.All) w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
                if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
                if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
                if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
                childWriteXml(w, option);
                w.WriteEndElement();
            }
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
                // Read before the attribute loop: once the reader sits on an attribute node,
                // IsEmptyElement no longer describes the element.
                bool isEmpty = r.IsEmptyElement;
                SetHandle(Acihandle);
                while (r.MoveToNextAttribute()) {
                    try {
                        switch(r.Name){
                            case "childAction": childAction = r.Value; break;
                            case "dn": dn = r.Value; break;
                            case "lcOwn": lcOwn = r.Value; break;
                            case "modTs": modTs = r.Value; break;
                            // Attributes arrive in document order, so an empty rn is rebuilt from
                            // dn only when dn came earlier; if rn precedes dn or dn is absent, the
                            // empty value is stored as is.
                            case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)  ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                            case "status": status = r.Value; break;
                            case "tCl": tCl = r.Value; break;
                            case "tDn": tDn = r.Value; break;
                            default: 
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch {
                        // Reached when any case or the Add above throws, such as for a key already
                        // present; the indexer then stores or overwrites the value, so one bad
                        // attribute does not stop the load and the last duplicate wins.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                if (isEmpty) return;
                while (r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement) break;
                    if (r.NodeType != XmlNodeType.Element) continue;
                    AciBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, Acihandle);
                }
            }
            /// <summary>
            /// The brackets around tDn let the rn regex skip any "/" inside the target name; a null
            /// tDn formats as "rtvmmMcastAddrNs-[]".
            /// </summary>
            public override string MakeRn() { return string.Format(@"rtvmmMcastAddrNs-[{0}]", tDn); }
            public string MakePDn() { return string.Format("None"); }
        
            public static string[] AccessPrivilege = {"access-connectivity-l1",
"access-connectivity-l2",
"admin"};
		
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"}) ;
    
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"}) ;
    
	/// <summary>
	/// Timestamp shape: four-digit year, two-digit month 01 to 12 and day, "T", hour 00 to 23,
	/// minutes and seconds, an optional three-digit fraction and an optional offset written only
	/// with "+".
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}) ;
    
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"}) ;
    
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"}) ;
    
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","unspecified","vmmCtrlrP"}, new string[]{"0-4294967295"}) ;
    
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[]{"0-4294967295"}) ;
    
    	/// <summary>
    	/// The name template rtvmmMcastAddrNs-{[TDn]} matches MakeRn; of the seven descriptors
    	/// listed, only StatusMeta is ReadWrite, and childAction, though read and written as XML,
    	/// has none.
    	/// </summary>
    	public static readonly AciMoMeta Meta = new AciMoMeta("FvnsRtMcastAddrNs", "fvnsRtMcastAddrNs", "rtvmmMcastAddrNs-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1",
"access-connectivity-l2",
"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }); 

		private const uint FLD_MASK0 = 15;
    }

}
