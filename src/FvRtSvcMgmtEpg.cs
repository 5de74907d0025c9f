/*
 * Models the fvRtSvcMgmtEpg managed object, whose relative name is built from its tDn. It can be
 * created empty, under a parent, or under a parent with a tDn. LoadFromXml fills the five string
 * fields and the inherited dn, rn and status from attributes, keeps unknown attributes in
 * xtraProperty, and recursively loads nested elements through ClassFactory. WriteXml writes the
 * same attributes back and delegates children to childWriteXml. MakeRn and the class meta's rn
 * template both put tDn in brackets after a fixed prefix.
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
    public class FvRtSvcMgmtEpg: ManagedObject{
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// The whole value MarkDirty writes into dirtyMask0; 0xf sets its four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;
        public FvRtSvcMgmtEpg(): base() {
        }
    
    
        /// <summary>
        /// The parent link is set before the object adds itself to pMo's children.
        /// </summary>
        public FvRtSvcMgmtEpg(ManagedObject pMo): base() {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
        }
        
    
        /// <summary>
        /// tDn is assigned last, after parenting; it is the naming value that MakeRn places in
        /// brackets.
        /// </summary>
        public FvRtSvcMgmtEpg(ManagedObject pMo, string tDn): base() {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
                this.tDn = tDn;
        }
        
    
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining bits, dropping any higher bits
        /// set before.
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
        /// Adds mo to child without giving mo a parent link or calling AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo){
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
            // Uses the class element name fvRtSvcMgmtEpg and keeps the caller's option.
            WriteXml(w, "fvRtSvcMgmtEpg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
            // With the Dirty option, a clean object returns before writing its element or any
            // child.
            if(option == Calranex.Aci.WriteXmlOption.Dirty && !this.IsDirty())
                return;
        
            w.WriteStartElement(localName);
        
            // Attributes appear only under All; any other option writes the tag and the nested
            // children with no attributes.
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
                // An empty rn falls back to dn, with the prefix up to the last '/' at bracket
                // depth zero removed. For example, dn "uni/tn-a/rtvnsSvcMgmtEpg-[uni/l/d]" gives
                // "rtvnsSvcMgmtEpg-[uni/l/d]", because slashes inside brackets are not cut.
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
            
            // Child elements are nested inside this one with the same option, before the end tag
            // is written.
            childWriteXml(w, option);
                
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            
            // Captured before moving onto attributes, where IsEmptyElement would report false.
            bool isEmptyElement = r.IsEmptyElement;
            // This handle is also given to every nested object loaded below.
            SetHandle(Acihandle);
                    
            // Each attribute is taken in document order, which decides whether dn is already set
            // when an empty rn is read.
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
                        // Unrecognised attribute names go to xtraProperty, keyed by
                        // Utils.FirstCharUpper of the name.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                
                }catch{
                    // Whatever throws inside the switch, including Add, the value is still stored
                    // in xtraProperty through the indexer.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }    
            }
                
            // A self-closing element has nothing more to read after its attributes.
            if(isEmptyElement)
                return;
                
            // Loops until this element's end tag, ignoring non-element nodes.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                
                
            
                if (r.NodeType != XmlNodeType.Element) continue;
                // Each nested element is created from its tag name, added to child, then loaded.
                // Its own load consumes its subtree through its end tag, so this loop continues at
                // the next sibling or at the closing tag.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);

            }
        }
        
        // Base class overrides
        //Rn format specifiers
        public override string MakeRn(){
            // Builds the rn from tDn in brackets: tDn "uni/tn-a/x" gives
            // "rtvnsSvcMgmtEpg-[uni/tn-a/x]". A null tDn becomes empty text in String.Format,
            // giving "rtvnsSvcMgmtEpg-[]".
            return String.Format("rtvnsSvcMgmtEpg-[{0}]",tDn);
        }
        
        //Pdn format specifiers
        public string MakePDn() {
            // Returns the fixed text None, independent of any field.
            return String.Format("{0}","None");
        }
        
        //Meta property constructors
        public static string[] AccessPrivilege = new string[] { "" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern accepts year-month-day 'T' hour:minute:second, with month 01 to 12, day 00
        /// to 31 and hour 00 to 23, plus an optional three-digit fraction and +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three comma-separated
        /// words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Besides defaultValue and unspecified, tCl lists vnsALDev and vnsLDevVip.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsALDev", "vnsLDevVip" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// TDn has Naming access; it is the value MakeRn places inside the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The rn template rtvnsSvcMgmtEpg-{[TDn]} has the same shape as the string MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtSvcMgmtEpg", "fvRtSvcMgmtEpg", "rtvnsSvcMgmtEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "" }, new AciPropertyMeta[] {
            DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
        });
    }
}
