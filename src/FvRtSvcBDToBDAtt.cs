/*
 * Models the fvRtSvcBDToBDAtt managed object, which is filled from XML and written back out as
 * XML. LoadFromXml reads the element's attributes into five private string fields and the
 * inherited dn, rn and status. It stores attributes it does not know in xtraProperty, then creates
 * each nested element through ClassFactory and loads it with the same handle. WriteXml writes
 * those same attributes under the class element name and passes child output to childWriteXml. The
 * static meta objects at the end describe each property and the class, which has a fixed relative
 * name and output-only access.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using Calranex.Aci;


namespace Calranex.Aci
{
    // Managed Object Classes
    public class FvRtSvcBDToBDAtt: ManagedObject{
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Value that MarkDirty assigns to dirtyMask0; 0xf is 15, so it sets the four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;
        public FvRtSvcBDToBDAtt(): base() {
        }
    
    
        /// <summary>
        /// Sets the parent link first and then registers this object among pMo's children, so the
        /// parent holds it from construction onward.
        /// </summary>
        public FvRtSvcBDToBDAtt(ManagedObject pMo): base() {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
        }
        
    
        /// <summary>
        /// Assigns the mask rather than ORing it in, so any higher bits of dirtyMask0 set earlier
        /// are cleared.
        /// </summary>
        public override void MarkDirty(){
            dirtyMask0 = FLD_MASK0;
            }
        
        //ChildAction
        protected internal string ChildAction { get { return childAction; } }
        //LcOwn
        public string LcOwn { get { return lcOwn; } }
        //ModTs
        public string ModTs { get { return modTs; } }
        //TCl
        public string TCl { get { return tCl; } }
        //TDn
        public string TDn { get { return tDn; } }
        
        
        /// <summary>
        /// Appends mo to the child list only; unlike the parenting constructor, it calls neither
        /// SetParentManagedObject nor AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo){
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes the object under its class element name by delegating to the overload below with
        /// the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
            WriteXml(w, "fvRtSvcBDToBDAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing, not even its element or its
            // children; under All it is written whatever its dirty state.
            if(option == Calranex.Aci.WriteXmlOption.Dirty && !this.IsDirty())
                return;
        
            w.WriteStartElement(localName);
        
            // Every attribute is guarded by the All option, so any other option produces a bare
            // element that holds only its children.
            if(option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if(option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == Calranex.Aci.WriteXmlOption.All) {
                // An empty rn falls back to dn: the balancing group d counts open brackets, so the
                // pattern removes everything up to the last '/' at bracket depth zero. For dn
                // "uni/tn-a/rtX-[uni/b/c]" this gives "rtX-[uni/b/c]". A dn with no such '/' does
                // not match and is returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if(option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if(option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            
            // Children are written inside this element, after all attributes and before the end
            // tag, using the same option.
            childWriteXml(w, option);
                
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            
            // Read while the reader still sits on the element, because after MoveToNextAttribute
            // the reader is on an attribute node, where IsEmptyElement is false.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
                    
            // Attributes are handled in document order, so an empty rn that comes before dn
            // derives from whatever dn held at that moment.
            while (r.MoveToNextAttribute()) { 
                try{
                switch(r.Name) {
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
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Attributes with no matching field are kept in xtraProperty under the key
                        // Utils.FirstCharUpper(r.Name).
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                
                }catch{
                    // If Add or any case above throws, the value is stored here by indexer
                    // assignment instead, so the attribute still ends up in xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }    
            }
                
            // A self-closing element has no children and no end tag, so loading stops after its
            // attributes.
            if(isEmptyElement)
                return;
                
            // Reads forward until this element's end tag; text, comments and other non-element
            // nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                
                
            
                if (r.NodeType != XmlNodeType.Element) continue;
                // Each nested element becomes an object chosen by its tag name and joins child
                // before it loads. Its own LoadFromXml reads through its end tag, so the next Read
                // here lands on a sibling or on this element's end.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);

            }
        }
        
        //Pdn format specifiers
        public string MakePDn() {
            // Always returns the text None; the format uses no field of this object.
            return String.Format("{0}","None");
        }
        
        //Meta property constructors
        public static string[] AccessPrivilege = new string[] { "admin","tenant-connectivity-l2" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to 23,
        /// then minutes and seconds. An optional three-digit fraction and an optional +hh:mm offset
        /// may follow, and the pattern has no anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern takes up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Besides defaultValue and unspecified, fvSvcBD is the only class name listed for tCl.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvSvcBD", "unspecified" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The third argument is the fixed relative name rtSvcBDToBDAtt, and TDn is ReadOnly rather
        /// than Naming, so no property forms part of this object's rn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtSvcBDToBDAtt", "fvRtSvcBDToBDAtt", "rtSvcBDToBDAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin","tenant-connectivity-l2" }, new AciPropertyMeta[] {
            DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
        });
    }
}
