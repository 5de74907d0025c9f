/*
 * Models a statistics record named by its startTime and moves it to and from XML. It has no
 * setters, so only LoadFromXml fills its fields, the inherited dn, rn and status, and xtraProperty
 * for unknown or unparsable attributes; nested elements become children through ClassFactory.
 * WriteXml gates every attribute on the All option alone, so a Dirty or other write produces only
 * the bare element and its children. MakeRn builds the relative name from startTime.
 */
using System.Xml;
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    public class MaintUpgWindowStats : ManagedObject {
        /// <summary>
        /// Links the parent first and then registers this object with it.
        /// </summary>
        public MaintUpgWindowStats(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-protocol-util"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// StartTime is the Naming property and uses the same timestamp pattern as ModTs. MakeRn
        /// places it in the name.
        /// </summary>
        public static readonly AciPropertyMeta StartTimeMeta = new AciPropertyMeta("StartTime", "startTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuccessfulUpgradesMeta = new AciPropertyMeta("SuccessfulUpgrades", "successfulUpgrades", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern takes leading digits of any count, even none, then :hh:mm:ss and a required
        /// dot with an optional three-digit fraction. For example, "3:04:05:06.123" or
        /// "0:00:00:00.".
        /// </summary>
        public static readonly AciPropertyMeta TimeCapMeta = new AciPropertyMeta("TimeCap", "timeCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Access is OutputOnly and the list of child type names is empty, unlike the two
        /// InputOutput objects in this document.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintUpgWindowStats", "maintUpgWindowStats", "upgwindowstats-{startTime}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "fabric-protocol-util"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StartTimeMeta,StatusMeta,SuccessfulUpgradesMeta,TimeCapMeta}) {
        };

        public MaintUpgWindowStats() {
        }
        /// <summary>
        /// These fields are filled only by LoadFromXml; nothing else in the class assigns them.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string startTime;
        private uint successfulUpgrades;
        private string timeCap;
        
        /// <summary>
        /// 15 sets bits 0 to 3, but WriteXml here tests no bit of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string StartTime { get { return startTime; } }
        public uint SuccessfulUpgrades { get { return successfulUpgrades; } }
        public string TimeCap { get { return timeCap; } }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"maintUpgWindowStats",option);
        }

        /// <summary>
        /// Every attribute below is gated on All. Under Dirty the method returns early when IsDirty
        /// is not true, and otherwise it writes only the element and its children. Any other option
        /// does the same without the IsDirty check.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && IsDirty() != true)
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All){
                // When rn is empty, it is derived from dn by cutting up to the last '/' outside
                // square brackets, so "a/upgwindowstats-x" gives "upgwindowstats-x".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("startTime", startTime);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All){
                // The field is written even when the loaded text failed to parse. In that case it
                // keeps its earlier value, which is 0 on a new object.
                w.WriteAttributeString("successfulUpgrades", successfulUpgrades.ToString());
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("timeCap", timeCap);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false on an
            // attribute node.
            bool isEmptyContent = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // A failure in any case, such as "abc" for successfulUpgrades, goes to the
                    // catch, which stores the raw text in xtraProperty.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // The derivation from dn works only when the dn attribute came before
                            // rn.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "startTime":
                            startTime = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "successfulUpgrades":
                            successfulUpgrades = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "timeCap":
                            timeCap = r.Value;
                            break;

                        default:
                            // Add throws on a key that is already present, and the catch then
                            // overwrites that key with this value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch (Exception)
                {
                    // Indexer assignment replaces any earlier value under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read.
            if (isEmptyContent)
            {
                return;
            }
            // Each nested element is created by name, added to child, and loads its own subtree.
            // Other node types are skipped, and the first end tag at this level ends the loop.
            while(r.Read())
            {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            AciBase aciBase =  ClassFactory.CreateObject(r.Name);
            child.Add(aciBase);
            aciBase.LoadFromXml(r, Acihandle);
            }
            return;
        }
        public override string MakeRn()
        {
            // A null startTime gives "upgwindowstats-", because string.Format renders null as
            // empty.
            return string.Format("upgwindowstats-{0}",  startTime);
        }
        /// <summary>
        /// Returns the literal text "None", not null or an empty string.
        /// </summary>
        public string MakePDn() => string.Format("None");
    }
}
