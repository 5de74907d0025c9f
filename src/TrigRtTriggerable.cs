/*
 * Models a read-only relation record that points back at a triggerable object. It is loaded from
 * and written to XML in the same way as the other relation classes. LoadFromXml fills the private
 * fields from attributes and recursively loads nested elements through ClassFactory, and WriteXml
 * serialises the object and then its children. The target class, tCl, may be any of about a dozen
 * policy or executable classes listed in TClMeta. AccessPrivilege and the privilege list in Meta
 * each hold a single empty string.
 */
using System.Xml;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci {
#region TrigRtTriggerable Class
    public class TrigRtTriggerable : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Marks four fields dirty at once when MarkDirty runs.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// CreateTimeStamp, TChildActions and TExtChildActions all resolve to index 0, while the
        /// other seven names map to 1 through 7.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {{"CreateTimeStamp", 0},{"Dn", 1},{"LcOwn", 2},{"ModTs", 3},{"Rn", 4},{"Status", 5},{"TCl", 6},{"TChildActions", 0},{"TExtChildActions", 0},{"TDn", 7}};

        public TrigRtTriggerable() {
        }

        /// <summary>
        /// Calling pMo.AddManagedObject on a null parent throws, so this constructor needs a live
        /// parent object.
        /// </summary>
        public TrigRtTriggerable(ManagedObject pMo) {
            SetParentManagedObject(pMo); 

            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, so IsDirty can then report the object as changed.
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

        /// <summary>
        /// Adds to the child list without setting the child's parent, unlike the ManagedObject
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) { WriteXml(w, "trigRtTriggerable", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A Dirty write of an object that is not dirty returns before opening an element, so
            // the whole subtree disappears from the output.
            if (option==WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All) {w.WriteAttributeString("childAction", childAction);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("dn", dn);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("lcOwn", lcOwn);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("modTs", modTs);} 
            // The rn attribute falls back to the last path segment of dn that lies outside any
            // brackets. For example, "uni/p-[a/b]/rtTriggerable" gives "rtTriggerable", and a dn
            // with an unclosed "[" leaves the fallback unmatched, so dn comes back unchanged.
            if (option==WriteXmlOption.All) {w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("status", status);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("tCl", tCl);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("tDn", tDn);} 
            // Children are written inside this element, after all of its attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // When the element is self-closing, the child loop below is skipped, because no end
            // tag would ever stop it.
            bool useExisting = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute of the current element is visited in document order, and each known
            // name is copied to its field.
            while (r.MoveToNextAttribute()) { try { switch (r.Name) {
            case "childAction":                          childAction = r.Value; break;
            case "dn":                                          dn = r.Value; break;
            case "lcOwn":                                    lcOwn = r.Value; break;
            case "modTs":                                    modTs = r.Value; break;
            case "rn":                                          rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
            case "status":                                    status = r.Value; break;
            case "tCl":                                          tCl = r.Value; break;
            case "tDn":                                          tDn = r.Value; break;
            // Duplicate or unexpected names are absorbed into xtraProperty, and the last value
            // wins through the indexer in the catch.
            default :                             xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;} } catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } }
            if (useExisting) { return; }
            // Each nested element is turned into a fresh object and loaded with the same handle,
            // so the whole subtree shares one AciHandle.
            while (r.Read()) { if (r.NodeType == XmlNodeType.EndElement) { return;} if (r.NodeType != XmlNodeType.Element) { continue;}
            AciBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle); }
        }

        public string MakePDn()
        {
          // Returns the literal text "None" in every case and does not use dn.
          return string.Format("None");
        }

        /// <summary>
        /// A single empty-string entry, which matches the privilege array passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege =  {""};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// LcOwn may take only these six named values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf" }, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",  "never" }, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Lists every class name that tCl is allowed to name for this relation.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "callhomeInvP",  "configExportP",  "configImportP",  "dbgexpCoreP",  "dbgexpTechSupOnD",  "dbgexpTechSupP",  "defaultValue",  "maintCatMaintP",  "maintCtrlrMaintP",  "maintMaintP",  "maintMaintPOnD",  "trigExecutable",  "unspecified" }, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;


        /// <summary>
        /// The fixed relative name "rtTriggerable" means each parent can hold at most one such
        /// object under a distinct name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TrigRtTriggerable", "trigRtTriggerable", "rtTriggerable", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },new string[] { ""}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
#endregion
}
