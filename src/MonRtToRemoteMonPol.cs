/*
 * Represents one output-only relation object that is named by a target dn, and converts it to and
 * from XML. LoadFromXml is the only path that fills lcOwn, modTs, tCl and childAction; it also
 * creates nested objects by element name and loads each one recursively. WriteXml emits those
 * values together with the inherited dn, rn and status, then defers to childWriteXml. The name is
 * rtfvToRemoteMonPol-[tDn], and the bracket-aware rn regex keeps any slashes inside that bracketed
 * part.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;
using System.ComponentModel;
namespace Calranex.Aci {
    public class MonRtToRemoteMonPol : ManagedObject {  
        /// <summary>
        /// Only the naming constructor and LoadFromXml assign these fields; the getters below
        /// expose them read-only.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0 and discards whatever mask was there
        /// before.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public MonRtToRemoteMonPol() : base() { 
        }
        public MonRtToRemoteMonPol(ManagedObject pMo) : base() { 
           SetParentManagedObject(pMo);   
           pMo.AddManagedObject(this);
        }
        /// <summary>
        /// tDn is set after the parent has already received the object through AddManagedObject, so
        /// it is null during that call.
        /// </summary>
        public MonRtToRemoteMonPol(ManagedObject pMo,string tDn) : base() { 
           SetParentManagedObject(pMo);   
           pMo.AddManagedObject( this);
           this.tDn = tDn; 
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// This getter is narrower than the public ones, but childAction still round-trips through
        /// the XML methods.
        /// </summary>
        protected internal string ChildAction { 
            get { 
               return childAction;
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
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "monRtToRemoteMonPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, a clean object and its whole subtree are skipped. Otherwise, any mode
            // other than All produces an element with no attributes, and only the children decide
            // what else is written.
            if (option == WriteXmlOption.Dirty && !IsDirty() ) { return; }         
            w.WriteStartElement(localName);
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            }
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
    	    if ((option == WriteXmlOption.All)) {
                // An empty rn falls back to the last dn segment outside brackets. For
                // uni/tn-a/rtfvToRemoteMonPol-[uni/tn-a/rp], the greedy match stops at the slash
                // before rtfv, because the later slashes lie at bracket depth one, leaving
                // rtfvToRemoteMonPol-[uni/tn-a/rp].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", tCl);
            }
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", tDn);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
           // Captured while the reader is still on the element, since stepping onto attributes
           // changes what IsEmptyElement reports. For an empty element the method returns before
           // reading any further node.
           bool isEmpty = r.IsEmptyElement;
           SetHandle(Acihandle);
           while (r.MoveToNextAttribute()) {
               try{
                  switch (r.Name) {
                     case "childAction":  this.childAction = r.Value;  break;
                     case "dn":  this.dn = r.Value;  break;
                     case "lcOwn":  this.lcOwn = r.Value;  break;
                     case "modTs":  this.modTs = r.Value;  break;
                     // The fallback needs dn to have been assigned by an earlier attribute. If rn
                     // precedes dn in the element, an empty rn is stored as empty.
                     case "rn":  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;  break;
                     case "status":  this.status = r.Value;  break;
                     case "tCl":  this.tCl = r.Value;  break;
                     case "tDn":  this.tDn = r.Value;  break;
                     // Unknown attribute names land in xtraProperty, with their first letter made
                     // upper case by Utils.FirstCharUpper.
                     default:  xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;
                  }
               }catch { 
                   // Catches any failure in the switch and retries with an indexer assignment, so
                   // the load continues and the last value for a name wins.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
               }
           }
           if (isEmpty) {
              return;
           }
           // Reads forward until this element's end tag. Each child element found on the way
           // becomes an object from ClassFactory, and that object's own LoadFromXml reads up to
           // the child's end tag before this loop resumes.
           while (r.Read()) {
             if (r.NodeType == System.Xml.XmlNodeType.EndElement) { 
                 return; 
             } else if (r.NodeType != System.Xml.XmlNodeType.Element) {
                 continue;
             }
             AciBase m;            
             m = ClassFactory.CreateObject(r.Name);
             child.Add(m);
             m.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
           // The brackets around tDn are what let the rn regexes treat slashes within tDn as part
           // of one segment; for example, tDn uni/tn-a/rp gives rtfvToRemoteMonPol-[uni/tn-a/rp].
           return string.Format("rtfvToRemoteMonPol-[{0}]", this.tDn);
        }
        public string MakePDn() { 
           // Always the fixed text None; no field is used.
           return string.Format("None"); 
        }
      
        /// <summary>
        /// Duplicates the privilege list given to Meta, as a separate public array.
        /// </summary>
        public static String[] AccessPrivilege = new String[] {"admin","ops","tenant-protocol-ops" };
        #region META
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Timestamp shape: four-digit year, month 01-12, day 00-31, 24-hour time, optional .fff
        /// and optional +hh:mm.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Among the listed values for tCl is fvRemotePolHolder, where the tenant variant has
        /// fvTenant.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta( "TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvRemotePolHolder", "unspecified" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Marked Naming, consistent with MakeRn and with the Meta name pattern that brackets TDn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta( "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Marked OutputOnly, with seven property descriptors; the naming pattern
        /// rtfvToRemoteMonPol-{[TDn]} mirrors MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonRtToRemoteMonPol", "monRtToRemoteMonPol", "rtfvToRemoteMonPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin","ops","tenant-protocol-ops"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });      

        #endregion
    }
}
