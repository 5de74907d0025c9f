/*
 * Models a read-only relation record that marks a maintenance window as started for the object
 * named by tDn. Unlike the other relation classes, its relative name depends on tDn, which TDnMeta
 * marks as its naming property. MakeRn builds that name from tDn, and the extra constructor lets a
 * caller set tDn when creating the object under a parent. XML loading fills the fields from
 * attributes and recursively builds children, while writing emits attributes and then children,
 * gated by the dirty mask for Dirty-only output.
 */
using System.Xml;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci {
#region TrigRtWindowStarted Class
    public class TrigRtWindowStarted : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// All four low bits are set, so one MarkDirty call flags every tracked field in the first
        /// dirty word.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Indexes run from 0 to 7, and the two child-action names alias index 0.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {{"CreateTimeStamp", 0},{"Dn", 1},{"LcOwn", 2},{"ModTs", 3},{"Rn", 4},{"Status", 5},{"TCl", 6},{"TChildActions", 0},{"TExtChildActions", 0},{"TDn", 7}};
        public TrigRtWindowStarted() {
        }

        public TrigRtWindowStarted(ManagedObject pMo) {
            SetParentManagedObject(pMo); 

            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The object is registered with the parent and then stores tDn, the value MakeRn turns
        /// into this object's relative name.
        /// </summary>
        public TrigRtWindowStarted(ManagedObject pMo, string  tDn) {
            SetParentManagedObject(pMo); 

            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// After this runs, a Dirty-mode WriteXml emits the element instead of returning early.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        protected internal string ChildAction {
            get {return childAction;} 
        }
        public string LcOwn {
            get {return lcOwn;} 
        }
        public string ModTs {
            get {return modTs;} 
        }
        public string TCl {
            get {return tCl;} 
        }
        public string TDn {
            get {return tDn;} 
        }

        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) { WriteXml(w, "trigRtWindowStarted", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A Dirty write skips a clean object and its entire subtree.
            if (option==WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // None of these attributes appear unless the option is All.
            if (option==WriteXmlOption.All) {w.WriteAttributeString("childAction", childAction);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("dn", dn);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("lcOwn", lcOwn);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("modTs", modTs);} 
            // The fallback removes the prefix of dn up to its last slash outside brackets. For
            // example, "uni/j/rtmaintWindowStarted-[uni/x/y]" leaves
            // "rtmaintWindowStarted-[uni/x/y]" because the slashes inside the brackets do not
            // count.
            if (option==WriteXmlOption.All) {w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("status", status);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("tCl", tCl);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("tDn", tDn);} 
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be captured before the attribute loop moves the reader away from the
            // element node.
            bool useExisting = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) { try { switch (r.Name) {
            case "childAction":                          childAction = r.Value; break;
            case "dn":                                          dn = r.Value; break;
            case "lcOwn":                                    lcOwn = r.Value; break;
            case "modTs":                                    modTs = r.Value; break;
            // An empty rn attribute can be rebuilt only if dn appeared earlier in the same
            // element.
            case "rn":                                          rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
            case "status":                                    status = r.Value; break;
            case "tCl":                                          tCl = r.Value; break;
            case "tDn":                                          tDn = r.Value; break;
            // Any exception inside the switch lands the raw value in xtraProperty under the
            // capitalised attribute name.
            default :                             xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;} } catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } }
            if (useExisting) { return; }
            // The loop ends at the first end tag, which belongs to this element because every
            // child reads through to its own end tag.
            while (r.Read()) { if (r.NodeType == XmlNodeType.EndElement) { return;} if (r.NodeType != XmlNodeType.Element) { continue;}
            AciBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle); }
        }
        public override string MakeRn() {
          // Wraps tDn in square brackets after a fixed prefix. For example, a tDn of "uni/m" gives
          // "rtmaintWindowStarted-[uni/m]", and a null tDn formats as an empty string, giving
          // "rtmaintWindowStarted-[]".
          return  string.Format("rtmaintWindowStarted-[{0}]",this.tDn);

    }
        public string MakePDn()
        {
          return string.Format("None");
        }

        public static string[] AccessPrivilege =  {""};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf" }, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",  "never" }, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue",  "maintUpgJob",  "unspecified" }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// The access type Naming marks tDn as the property that the relative-name template in Meta
        /// refers to.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;


        /// <summary>
        /// The template "rtmaintWindowStarted-{[TDn]}" has the same shape as the string MakeRn
        /// produces from tDn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TrigRtWindowStarted", "trigRtWindowStarted", "rtmaintWindowStarted-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },new string[] { ""}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
#endregion
}
