/*
 * Represents one read-only record of a relation from another object into a tech-support scheduler,
 * with its fields filled from XML and written back out as XML. LoadFromXml is the only shown path
 * that sets the private fields: it reads this element's attributes, then builds and loads one
 * child object per nested element. WriteXml walks the same tree in reverse. With option All it
 * writes the element with every attribute and then its children. MarkDirty and IsDirty decide
 * whether a Dirty-only write emits anything at all.
 */
using System.Xml;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci {
#region TrigRtTSScheduler Class
    public class TrigRtTSScheduler : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Four low bits set, so MarkDirty flags four fields at once in the first dirty word.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Maps property names to positions 0 to 7, and three extra names share position 0 with
        /// CreateTimeStamp.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {{"CreateTimeStamp", 0},{"Dn", 1},{"LcOwn", 2},{"ModTs", 3},{"Rn", 4},{"Status", 5},{"TCl", 6},{"TChildActions", 0},{"TExtChildActions", 0},{"TDn", 7}};

        public TrigRtTSScheduler() {
        }

        /// <summary>
        /// The object records its parent first and then registers itself with that parent, so by
        /// the time the parent sees it, the back-link is already set.
        /// </summary>
        public TrigRtTSScheduler(ManagedObject pMo) {
            SetParentManagedObject(pMo); 

            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so any other bits in dirtyMask0 are replaced.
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
        /// The explicit cast throws InvalidCastException at run time if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) { WriteXml(w, "trigRtTSScheduler", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With option Dirty, a clean object writes nothing at all, not even an empty element,
            // and its children are skipped with it.
            if (option==WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Attributes are written only for option All; any other option yields a bare element
            // that still holds the children's output.
            if (option==WriteXmlOption.All) {w.WriteAttributeString("childAction", childAction);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("dn", dn);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("lcOwn", lcOwn);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("modTs", modTs);} 
            // When rn is empty, it is rebuilt from dn by cutting off everything up to the last
            // slash that lies outside square brackets; the balancing group d fails the match if a
            // bracket is still open. For example, "uni/a/trig-[x/y]/rtTSScheduler" becomes
            // "rtTSScheduler".
            if (option==WriteXmlOption.All) {w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("status", status);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("tCl", tCl);} 
            if (option==WriteXmlOption.All) {w.WriteAttributeString("tDn", tDn);} 
            // The same option is passed down, so in Dirty mode each child makes its own decision
            // about whether to write.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool useExisting = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) { try { switch (r.Name) {
            case "childAction":                          childAction = r.Value; break;
            case "dn":                                          dn = r.Value; break;
            case "lcOwn":                                    lcOwn = r.Value; break;
            case "modTs":                                    modTs = r.Value; break;
            // The fallback uses dn as read so far, so it works only if the dn attribute comes
            // before rn in the element.
            case "rn":                                          rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
            case "status":                                    status = r.Value; break;
            case "tCl":                                          tCl = r.Value; break;
            case "tDn":                                          tDn = r.Value; break;
            // Unknown attributes go into xtraProperty under a name whose first letter is
            // capitalised. If any case throws, the catch stores the value through the indexer,
            // which replaces an existing entry instead of adding one.
            default :                             xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;} } catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } }
            if (useExisting) { return; }
            // Text and other non-element nodes are skipped. The first end tag seen here closes
            // this element, because each child's own LoadFromXml consumes its subtree.
            while (r.Read()) { if (r.NodeType == XmlNodeType.EndElement) { return;} if (r.NodeType != XmlNodeType.Element) { continue;}
            // The element name picks the concrete class, and the child is added to the list before
            // its own attributes are loaded.
            AciBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle); }
        }

        public string MakePDn()
        {
          // A format string with no placeholders, so the result is always the literal "None".
          return string.Format("None");
        }

        public static string[] AccessPrivilege =  {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf" }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Accepts timestamps such as 2020-01-31T23:59:59.123+05:30, where the milliseconds and the
        /// plus-offset are both optional. The constants "defaultValue" and "never" are allowed as
        /// well.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",  "never" }, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Status is the only read-write property here, and it holds up to three of created,
        /// modified or deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "dbgexpTechSupP",  "defaultValue",  "unspecified" }, new string[] { "0-4294967295" }) ;

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;


        /// <summary>
        /// The third argument is a fixed relative name, so unlike a naming-property template it
        /// does not vary per instance.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TrigRtTSScheduler", "trigRtTSScheduler", "rtTSScheduler", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },new string[] { "admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
#endregion
}
