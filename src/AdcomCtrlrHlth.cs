/*
 * Models a read-only health record stored as an "adcomCtrlrHlth" XML element, holding health,
 * ownership, identifier and timestamp strings. LoadFromXml copies the known attributes into fields
 * and sends the rest to xtraProperty. It then builds any nested elements as children through
 * ClassFactory. WriteXml writes the same attributes back, followed by the children. MakeRn and
 * MakePDn return "ah" and "hm", and the static meta fields describe each property and the class as
 * a whole.
 */
using System.Xml;
using System.Collections.Generic;
using System;

namespace Calranex.Aci
{
    public class AdcomCtrlrHlth : ManagedObject
    {
        public AdcomCtrlrHlth() {        }
        /// <summary>
        /// Sets the parent first and then registers with it, so the new node is in the parent's
        /// collection as soon as the constructor returns.
        /// </summary>
        public AdcomCtrlrHlth(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        private string childAction;
        private string health;
        private string lcOwn;
        private string modTs;
        private string muid;
        private string name;
        private string ts;
        public static string[] AccessPrivilege = { "admin" };
    /// <summary>
    /// The four lowest bits combine to 15.
    /// </summary>
    private const UInt32 FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3) ;
        /// <summary>
        /// Replaces the whole mask with 15 instead of adding bits to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public string Health
        {
            get
            {
                return this.health;
            }
        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string Muid
        {
            get
            {
                return this.muid;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        public string Ts
        {
            get
            {
                return this.ts;
            }
        }
        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an
        /// AciBase, and in that case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adcomCtrlrHlth", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
           // Dirty mode on a clean node returns before any output. On a dirty node it writes the
           // element and children with no attributes, since each attribute line checks for All.
           if (option == WriteXmlOption.Dirty && !IsDirty()) return;
           w.WriteStartElement(localName);

           if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
           if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
           if (option == WriteXmlOption.All) w.WriteAttributeString("health", this.health);
           if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
           if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
           if (option == WriteXmlOption.All) w.WriteAttributeString("muid", this.muid);
           if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
           // For example, a dn of "hm/ah" gives "ah". A slash inside square brackets does not
           // split the dn, because the pattern only stops at a slash with no open bracket before
           // it, so "hm/x-[a/b]" gives "x-[a/b]".
           if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
           if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
           if (option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts);
           // Children go after the attributes because XmlWriter accepts no attribute once child
           // content has started.
           childWriteXml(w, option);
           w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, where IsEmptyElement would always report
            // false.
            bool bIsEmpty = r.IsEmptyElement;
     SetHandle(Acihandle);
            // Each pass of this loop runs inside its own try, so a failure on one attribute leaves
            // the others to load normally.
            while (r.MoveToNextAttribute())
            try {
                switch(r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "health":
                        this.health = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "muid":
                        this.muid = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "rn":
                        // The dn used here is whatever was read so far. If rn appears before dn in
                        // the element, an empty rn is kept empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "ts":
                        this.ts = r.Value;
                        break;
                   default:
                       // Any attribute without a case here is kept in xtraProperty, keyed by
                       // Utils.FirstCharUpper of its name.
                       xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
               }
            } catch {
                 // Reached when anything in the switch throws. The indexer assignment stores the
                 // raw value whether or not the key already exists.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            // Nothing follows a self-closing element, so the method stops before the reader can
            // move into the parent's content.
            if (bIsEmpty) return;
            // The loop ends on the first end tag at this level, which is this element's own tag as
            // long as each child's LoadFromXml stops on its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Meta lists no child classes for this type, yet any nested element met here is
                // still created by name and loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);

                // The child joins the list before loading, so it stays there even if its own
                // loading fails partway.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
          // Together with MakePDn's "hm" this names the node "hm/ah".
          return "ah";
        }
        public string MakePDn() {
          return string.Format("hm");
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Health is reported only as one of these named states, for example "fully-fit" or
        /// "data-layer-partially-diverged", not as a number.
        /// </summary>
        public static readonly AciPropertyMeta HealthMeta = new AciPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"data-layer-degraded-leadership", "data-layer-diverged", "data-layer-entirely-degraded-leadership", "data-layer-entirely-diverged", "data-layer-partially-degraded-leadership", "data-layer-partially-diverged", "data-layer-synchronization-in-progress", "defaultValue", "fully-fit", "never-known", "not-created", "unknown-now"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MuidMeta = new AciPropertyMeta("Muid", "muid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Records the XML name "adcomCtrlrHlth", the rn "ah" and an empty child-class list. The
        /// property list includes dn, rn and status from the base class but no childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AdcomCtrlrHlth", "adcomCtrlrHlth", "ah", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] { DnMeta, HealthMeta, LcOwnMeta, ModTsMeta, MuidMeta, NameMeta, RnMeta, StatusMeta, TsMeta });
        static Dictionary<string, int> propertyIndexes;
    }
}
