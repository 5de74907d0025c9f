/*
 * Models a context object whose name is the only field a caller can change, and moves it to and
 * from XML. Setting Name validates it and sets a dirty bit. WriteXml with the Dirty option then
 * writes dn, name, rn, status and the extra attributes only where their bit in dirtyMask0 is set,
 * so a change can go out as a partial element. LoadFromXml fills the fields from attributes,
 * parses uid as a 16-bit number, keeps unknown or unparsable attributes in xtraProperty, then
 * loads one child per nested element through ClassFactory.
 */
using Calranex.Aci;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class SnmpCtxP : ManagedObject
    {
        #region Fields

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;
        /// <summary>
        /// Bit tested before writing name; the Name setter is the only code here that sets a single
        /// bit, while bits 1, 2, 4 and 8 are set here only through MarkDirty.
        /// </summary>
        private const uint FLD_MASK0_NAME = 16u;
        /// <summary>
        /// 31 is 1|2|4|8|16, every bit that WriteXml tests, so after MarkDirty a Dirty write
        /// includes each gated attribute.
        /// </summary>
        private const uint FLD_MASK0 = 31u;

        #endregion

        #region Constructor and MarkDirty
        public SnmpCtxP()
        {
        }

        /// <summary>
        /// Records pMo as parent, then adds this object to pMo's children; pMo is dereferenced
        /// directly.
        /// </summary>
        public SnmpCtxP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Properties

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Anchored, so the whole value must be 0 to 64 characters drawn from letters, digits, '-',
        /// '.', ':' and '_'.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Throws ValidationException on a mismatch before the assignment, leaving the
                // field and dirty bit untouched; "ctx 1" fails on the space, "ctx-1" passes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                this.name = value;
                // OR keeps any bits already set, so earlier changes still go out in the next Dirty
                // write.
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        #endregion
        #region AddChild and WriteXmlSnmpCtxP

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "snmpCtxP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // Writes for every option except Dirty, and under Dirty only when the bit is set; with
            // a mask of 16, for example, name is the only attribute that passes these checks.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", status);
            // Skipped when xtraProperty already has a "Uid" entry, as the catch in LoadFromXml can
            // leave after a failed parse; the loop below then writes that raw text, so uid never
            // appears twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Every extra property goes out together under bit 8, with its name converted by
            // Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
                foreach (string property in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before attribute navigation moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not an integer or lies
                            // outside 0 to 65535, such as "70000"; the catch then keeps the raw
                            // text as an extra property and uid is left unchanged.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unrecognised attributes are kept so a later write can send them
                            // back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Overwrites rather than adds, so a repeated key or a failed parse still
                    // leaves the attribute's last text stored.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to read.
            if (isEmpty) return;
            while (r.Read())
            {
                // Ends at this element's end tag; children consume their own subtrees through
                // their LoadFromXml.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        public string MakePDn()
        {
            // Returns the literal "None".
            return String.Format(@"None");
        }

        public static string[] AccessPrivilege = { "access-protocol-mgmt", "admin", "fabric-protocol-mgmt", "tenant-connectivity-l3" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },new string[]{"0-4294967295"});
        /// <summary>
        /// Typed as ushort to match the field, so values above 65535 cannot be held in uid.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { },new string[]{"0-4294967295"});

/// <summary>
/// Unlike SnmpCtxDef this class is marked InputOutput, in line with Name being the one property
/// with a setter.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("SnmpCtxP", "snmpCtxP", "snmpctx", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "SnmpCommunityP" }, new string[] { "access-protocol-mgmt", "admin", "fabric-protocol-mgmt", "tenant-connectivity-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta });
    }

}
