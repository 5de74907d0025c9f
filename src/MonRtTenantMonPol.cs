/*
 * Models one read-only relation object whose name is built from a target dn, and moves it to and
 * from XML. Its values arrive only through LoadFromXml, which fills fields from attributes and
 * builds nested objects through ClassFactory. WriteXml writes the same attributes back and then
 * passes the children to childWriteXml. MakeRn wraps tDn in brackets, and the rn fallback on both
 * paths strips dn up to its last slash outside brackets, so a tDn that contains slashes stays
 * whole inside rn.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;
using System.ComponentModel;
namespace Calranex.Aci {
    public class MonRtTenantMonPol : ManagedObject {  
        /// <summary>
        /// None of these fields has a setter: tDn can come from the naming constructor, and every
        /// other field changes only in LoadFromXml.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0 outright, so any bits already set there
        /// are replaced rather than added to.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public MonRtTenantMonPol() : base() { 
        }
        public MonRtTenantMonPol(ManagedObject pMo) : base() { 
           SetParentManagedObject(pMo);   
           pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The object is attached to pMo before tDn is assigned, so while AddManagedObject runs tDn
        /// is still null, and MakeRn would give rtfvTenantMonPol-[] because string.Format turns a
        /// null argument into an empty string.
        /// </summary>
        public MonRtTenantMonPol(ManagedObject pMo,string tDn) : base() { 
           SetParentManagedObject(pMo);   
           pMo.AddManagedObject( this);
           this.tDn = tDn; 
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Unlike the other getters this one is only protected internal, yet WriteXml still emits
        /// childAction as an attribute.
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
            WriteXml(w, "monRtTenantMonPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, including its children. A dirty
            // one writes a bare element, because each attribute below is gated on All, and then
            // passes the same option down to childWriteXml.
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
                // When rn is empty, it is derived from dn. The balancing-group pattern matches the
                // longest prefix ending in a slash at bracket depth zero, so for dn
                // uni/tn-a/rtfvTenantMonPol-[uni/tn-b] the slash inside the brackets is skipped
                // and rn becomes rtfvTenantMonPol-[uni/tn-b].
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
           // This is read before moving onto attributes, because once the reader sits on an
           // attribute IsEmptyElement no longer describes the element. Without it, a self-closing
           // element would send the child loop past this element's end.
           bool isEmpty = r.IsEmptyElement;
           SetHandle(Acihandle);
           while (r.MoveToNextAttribute()) {
               try{
                  switch (r.Name) {
                     case "childAction":  this.childAction = r.Value;  break;
                     case "dn":  this.dn = r.Value;  break;
                     case "lcOwn":  this.lcOwn = r.Value;  break;
                     case "modTs":  this.modTs = r.Value;  break;
                     // Attributes are read in document order, so rn is derived only if dn came
                     // earlier and rn is present but empty. If the rn attribute is absent, rn
                     // stays unset here.
                     case "rn":  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;  break;
                     case "status":  this.status = r.Value;  break;
                     case "tCl":  this.tCl = r.Value;  break;
                     case "tDn":  this.tDn = r.Value;  break;
                     // Any name not listed is kept under its capitalised form, for example fooBar
                     // becomes FooBar.
                     default:  xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;
                  }
               }catch { 
                   // If the switch throws, for instance when Add rejects a repeated key, the value
                   // is stored through the indexer instead, so a later duplicate replaces the
                   // earlier one rather than aborting the load.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
               }
           }
           if (isEmpty) {
              return;
           }
           // Each child element is built and loaded in turn. Text and other non-element nodes are
           // skipped, and the first EndElement reached here is this element's own, because each
           // child's LoadFromXml consumes its own subtree.
           while (r.Read()) {
             if (r.NodeType == System.Xml.XmlNodeType.EndElement) { 
                 return; 
             } else if (r.NodeType != System.Xml.XmlNodeType.Element) {
                 continue;
             }
             AciBase m;            
             m = ClassFactory.CreateObject(r.Name);
             // The child is added to the list before its own load runs, so it keeps its place even
             // if that load stops partway.
             child.Add(m);
             m.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
           // For tDn uni/tn-a this gives rtfvTenantMonPol-[uni/tn-a], which matches the Meta
           // naming pattern rtfvTenantMonPol-{[TDn]}.
           return string.Format("rtfvTenantMonPol-[{0}]", this.tDn);
        }
        public string MakePDn() { 
           // Returns the literal text None; string.Format with no arguments only returns its
           // format string.
           return string.Format("None"); 
        }
      
        /// <summary>
        /// Holds the same three privilege names that are passed to Meta below.
        /// </summary>
        public static String[] AccessPrivilege = new String[] {"admin","ops","tenant-protocol-ops" };
        #region META
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts text like YYYY-MM-DDThh:mm:ss with an optional three-digit fraction
        /// and an optional +hh:mm offset; it has no anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three comma-joined words from created, modified and deleted, such as
        /// created,modified; every part is optional, so an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta( "TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvTenant", "unspecified" }, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is the only property marked Naming, which fits MakeRn building the rn from tDn
        /// alone.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta( "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// The property list has seven entries and includes Dn, Rn and Status, which are inherited
        /// fields; childAction, though written to XML, is not listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonRtTenantMonPol", "monRtTenantMonPol", "rtfvTenantMonPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin","ops","tenant-protocol-ops"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });      

        #endregion
    }
}
