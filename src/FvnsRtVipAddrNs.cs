/*
 * Holds one output-only object whose name comes from a target dn, loaded from and written to XML
 * alongside its nested children. The flow is symmetric: LoadFromXml sets the private fields and
 * inherited dn, rn and status from the element's attributes and recurses into child elements
 * through ClassFactory, and WriteXml emits those attributes and then the children. Parent-taking
 * constructors register the object with its parent, and the static descriptors record each
 * property's access kind and allowed values.
 */
using System;
using System.Linq;

namespace Calranex.Aci
{
    using System.Xml;
    using System.Text.RegularExpressions;
        public class FvnsRtVipAddrNs : ManagedObject {
            /// <summary>
            /// childAction, like lcOwn, modTs and tCl, is set in this class only by LoadFromXml and
            /// has no setter; childAction alone is exposed just as protected internal.
            /// </summary>
            private string childAction;
            private string lcOwn;
            private string modTs;
            private string tCl;
            private string tDn;
            public FvnsRtVipAddrNs(): base() { }
            public FvnsRtVipAddrNs(ManagedObject pMo): base() {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }
            public FvnsRtVipAddrNs(ManagedObject pMo, string tDn): base() {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
                this.tDn = tDn;
            }
            public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

            protected internal string ChildAction { get { return childAction; } }
            public string LcOwn { get { return lcOwn; } }
            public string ModTs { get { return modTs; } }
            public string TCl { get { return tCl; } }
            public string TDn { get { return tDn; } }
            /// <summary>
            /// Unlike the parent-taking constructors, this appends mo to child with no parent link;
            /// the new modifier hides the base member, so calls made through a base-typed reference
            /// do not come here.
            /// </summary>
            public new void AddChild(ManagedObject mo) {
                child.Add(mo);
            }
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "fvnsRtVipAddrNs", option); }
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
                // The early return skips children as well, so a clean object under Dirty never
                // writes a dirty descendant.
                if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
                if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
                if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
                if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
                // A missing rn is taken from the text after the last "/" in dn outside brackets;
                // a target dn that contains "/" is kept whole.
                if (option == WriteXmlOption.All) w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
                if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
                if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
                if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
                // Children follow all attributes, since an XmlWriter accepts no attribute once
                // element content has started.
                childWriteXml(w, option);
                w.WriteEndElement();
            }
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
                // The reader must sit on this object's start element; on return it rests on that
                // element's end tag, or on the last attribute when the element is empty.
                bool isEmpty = r.IsEmptyElement;
                SetHandle(Acihandle);
                while (r.MoveToNextAttribute()) {
                    try {
                        switch(r.Name){
                            case "childAction": childAction = r.Value; break;
                            case "dn": dn = r.Value; break;
                            case "lcOwn": lcOwn = r.Value; break;
                            case "modTs": modTs = r.Value; break;
                            // The regex strips everything through the last "/" that sits outside
                            // brackets, e.g. dn "a/b/rtinfraVipAddrNs-[c/d]" leaves
                            // "rtinfraVipAddrNs-[c/d]"; this only happens if dn was read before
                            // rn.
                            case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)  ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                            case "status": status = r.Value; break;
                            case "tCl": tCl = r.Value; break;
                            case "tDn": tDn = r.Value; break;
                            default: 
                                // Unknown attributes are kept under the key Utils.FirstCharUpper
                                // makes from their name, so they survive the load even without a
                                // field here.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // A self-closed element has no children or end tag to read; continuing would
                // consume nodes that belong to the parent.
                if (isEmpty) return;
                while (r.Read()) {
                    // Each child's LoadFromXml is expected to stop on its own end tag, so the next
                    // end tag seen here closes this element; text, comments and whitespace are
                    // skipped by the check below.
                    if (r.NodeType == XmlNodeType.EndElement) break;
                    if (r.NodeType != XmlNodeType.Element) continue;
                    AciBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, Acihandle);
                }
            }
            /// <summary>
            /// tDn "a/b" gives "rtinfraVipAddrNs-[a/b]", matching the template in Meta.
            /// </summary>
            public override string MakeRn() { return string.Format(@"rtinfraVipAddrNs-[{0}]", tDn); }
            /// <summary>
            /// Returns the fixed text "None" and reads no field.
            /// </summary>
            public string MakePDn() { return string.Format("None"); }
        
            public static string[] AccessPrivilege = {"admin",
"tenant-connectivity-l3"};
		
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"}) ;
    
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"}) ;
    
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}) ;
    
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"}) ;
    
	/// <summary>
	/// Allows up to three comma-joined words from created, modified and deleted, e.g.
	/// "created,modified"; as written the pattern also matches an empty string.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"}) ;
    
	/// <summary>
	/// Loading stores tCl as raw text without checking it against this list of names.
	/// </summary>
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","infraADomP","l2extDomDef","l2extDomP","l3extDomDef","l3extDomP","physDomP","unspecified","vmmDomP","vmmDomPDef"}, new string[]{"0-4294967295"}) ;
    
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[]{"0-4294967295"}) ;
    
    	public static readonly AciMoMeta Meta = new AciMoMeta("FvnsRtVipAddrNs", "fvnsRtVipAddrNs", "rtinfraVipAddrNs-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin",
"tenant-connectivity-l3"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }); 

		private const uint FLD_MASK0 = 15;
    }

}
