/*
 * Models a container object with a fixed name and moves it to and from XML. It has no setters:
 * LoadFromXml fills childAction, lcOwn, modTs, uid and the inherited dn, rn and status. Unknown or
 * unparsable attributes are kept in xtraProperty, and each nested element is built as a child
 * through ClassFactory. WriteXml writes everything under All. Under Dirty it writes only dn, rn,
 * status and the extras whose dirtyMask0 bits are set, followed by the children.
 */
using System.Xml;
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    public class MaintUpgStatusCont : ManagedObject {
        /// <summary>
        /// Links the parent first and then registers with it, in the same order as the other
        /// constructors in this document.
        /// </summary>
        public MaintUpgStatusCont(ManagedObject pMo) {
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
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The rn template has no placeholder, so every instance takes the same name,
        /// "maintupgstatuscont".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintUpgStatusCont", "maintUpgStatusCont", "maintupgstatuscont", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "HealthInst", "MaintUpgStatus"}, new string[]{"admin", "fabric-protocol-util"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,UidMeta}) {
        };

        public MaintUpgStatusCont() {
        }
        private string childAction;
        private string lcOwn;
        private string modTs;
        private ushort uid;
        
        /// <summary>
        /// 15 sets bits 0 to 3, which WriteXml reads for dn, rn, status and the extras, so after
        /// MarkDirty a Dirty write emits all four.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public ushort Uid { get { return uid; } }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"maintUpgStatusCont",option);
        }

        /// <summary>
        /// All writes every attribute. Dirty writes nothing when IsDirty is not true, and otherwise
        /// only the flagged groups. Any other option writes dn, rn, status and the extras, but not
        /// childAction, lcOwn, modTs or uid.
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) !=0){
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1<<1) !=0){
                // When rn is empty, it is derived from dn by cutting up to the last '/' outside
                // square brackets, so "a/b/maintupgstatuscont" gives "maintupgstatuscont".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1<<2) !=0){
                w.WriteAttributeString("status", status);
            }
            // This is skipped when uid failed to parse on load, so that the extras loop writes the
            // raw text under the same attribute name.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")){
                w.WriteAttributeString("uid", uid.ToString());
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1<<3) !=0){
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, after its attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before MoveToNextAttribute, because IsEmptyElement reads false while the
            // reader sits on an attribute.
            bool isEmptyContent = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // A parse failure in a case below goes to the catch. For example, uid="-1"
                    // makes ToUInt16 throw an OverflowException, and "-1" is kept in xtraProperty.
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
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Keys are stored first-letter-uppercase, and WriteXml lowers them
                            // again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch (Exception)
                {
                    // The indexer overwrites a key that is already present, where Add would throw,
                    // so a repeated key keeps the last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing further to read.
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
        /// <summary>
        /// Returns an empty string. Nothing in this class reads it.
        /// </summary>
        public string MakePDn() => string.Format("");
    }
}
