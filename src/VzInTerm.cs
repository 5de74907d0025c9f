/*
 * Holds an object with three writable properties, Descr, Name and Prio, and converts it to and
 * from XML. Each setter validates the value against its RegularExpression attribute and sets its
 * own bit in dirtyMask0 only if that check passes; MarkDirty sets all seven bits at once. WriteXml
 * writes every attribute under All. Under Dirty it writes only the attributes whose bit is set, so
 * a Dirty write that follows a change to Name alone carries just the name attribute and the
 * children. LoadFromXml reads the attributes, keeps unknown or unparsable ones in xtraProperty,
 * and parses nested elements through ClassFactory.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;

namespace Calranex.Aci
{

    //The class is used to represent Mo.
    //</summary>
    public class VzInTerm : ManagedObject
    {
        //Bit mask to indicate which property is set. Each bit corresponds to a property.
        const uint FLD_MASK0_DESCR = ((uint)1 << 4);
        /// <summary>
        /// Per-property bits start at 4 because WriteXml tests bits 0 to 3 as literals, for dn, rn,
        /// status and the extra attributes.
        /// </summary>
        const uint FLD_MASK0_NAME = ((uint)1 << 5);
        const uint FLD_MASK0_PRIO = ((uint)1 << 6);
        /// <summary>
        /// Holds all seven bits, 0x7F, so after MarkDirty a Dirty write emits every dirty-gated
        /// attribute.
        /// </summary>
        const uint FLD_MASK0 = ((uint)1 << 0) | ((uint)1 << 1) | ((uint)1 << 2) | ((uint)1 << 3) | ((uint)1 << 4) | ((uint)1 << 5) | ((uint)1 << 6);
        private static Dictionary<string, int> propertyIndex;

        //Private member variables
        private string childAction;
        /// <summary>
        /// descr, name and prio change through validated setters; the other fields are filled only
        /// by LoadFromXml.
        /// </summary>
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string prio;
        /// <summary>
        /// Parsed as a 16-bit unsigned number; text that is not numeric or is above 65535 is kept
        /// in xtraProperty instead.
        /// </summary>
        private ushort uid;

        //Constructor
        public VzInTerm()
        {
        }

        /// <summary>
        /// Links the parent first and then registers this object with it; a null pMo fails at the
        /// latest on the AddManagedObject call.
        /// </summary>
        public VzInTerm(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigning the full mask covers every bit the setters could have set.
            dirtyMask0 = FLD_MASK0;
        }

        //Property accesors
        protected internal string ChildAction { get { return childAction; } }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return descr; }
            set 
            {
                // Throws ValidationException when the value does not match, leaving the field and
                // the mask unchanged; null and empty pass, because RegularExpressionAttribute
                // accepts them, while a text of 129 characters fails the 128 limit.
                Validator
                .ValidateProperty(value, new ValidationContext(this, null, null) {
                    MemberName = "Descr"
                });
                // Bit 4 (0x10) is set even when the new value equals the old one.
                dirtyMask0  |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get { return name; }
            set 
            {
                // Only letters, digits and the characters - . : _ are allowed, up to 64 of them,
                // so web 1 throws on the space and web-1 passes and sets 0x20.
                Validator
                .ValidateProperty(value, new ValidationContext(this, null, null) {
                    MemberName = "Name"
                });
                dirtyMask0  |= FLD_MASK0_NAME;
                name = value;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio
        {
            get { return prio; }
            set 
            {
                // The value must be one of the five words exactly, so level4 throws and level2
                // passes and sets 0x40.
                Validator
                .ValidateProperty(value, new ValidationContext(this, null, null) {
                    MemberName = "Prio"
                });
                dirtyMask0  |= FLD_MASK0_PRIO;
                prio = value;
            }
        }

        public ushort Uid { get { return uid; } }

        //Method to add child managed object
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        //The method is used to generate a xml string which will be used by an aci handle to configure Mo
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzInTerm", option);
        }

        //The method is used to generate a xml string which will be used by an aci handle to configure Mo
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                {
                    return;
                }

            w.WriteStartElement(localName);

            // childAction, lcOwn, modTs and monPolDn are written only under All and never in a
            // Dirty write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            // Outside Dirty this attribute is always written; under Dirty it is written only once
            // its bit is set, for example by assigning Descr.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }

            // Bit 0x1 gates dn; within this class only MarkDirty sets that bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIO) != 0)
            {
                w.WriteAttributeString("prio", prio);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                // When rn is unset, the text up to the last slash outside brackets is cut from dn,
                // so uni/tn-a/x-[p/q] gives x-[p/q]; the slash inside the brackets cannot end the
                // match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            // Skipped when a raw Uid was kept in xtraProperty, because the loop below writes that
            // entry as a uid attribute and XmlWriter rejects a duplicate attribute name.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // All extra attributes share bit 0x8, and each key is written back through
            // Utils.FirstCharLower, the reverse of the FirstCharUpper step used when loading.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach(string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        //The method is used to parse the xml node and set the values into the properties.
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before the attribute loop, because IsEmptyElement reports false once the
            // reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
        {
                try
                {
                    switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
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
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "prio":
                        prio = r.Value;
                        break;
                    case "rn":
                        // The value is derived from dn only if the dn attribute came earlier in
                        // the element; otherwise an empty rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws FormatException for text that is not a number
                        // and OverflowException above 65535; the catch then keeps the raw text
                        // under Uid and leaves uid unchanged.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                            {
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            }
                            break;
                }
            }
                catch (Exception)
            {
                    // After any failure in the switch, the indexer stores the value and replaces
                    // any entry of the same name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                    }
            if (isEmptyElement)
            {
                    return;
            }

            // Each child reads up to its own end tag, so the first EndElement met here closes this
            // element.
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

                    // The child is added before it parses, so it remains in the list even if its
                    // parsing throws.
                    AciBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, Acihandle);
                }
        }

        //Absolute parent dn of VzInTerm.
        //This method returns the parent distinguished name(PDn) of the Mo VzInTerm
        //return string. Parent Distinguished name of VzInTerm
        public string MakePDn()
        {
            // Returns the text None for every instance, since string.Format has no arguments to
            // insert.
            return string.Format("None");
        }

        //Array of infra and user privilege types of the Mo that can be used in aaaModLR.priv and aaaModTemplate.priv
        public static string[] AccessPrivilege = { "admin", "tenant-security" };

        //
        //This meta defines the properties of VzInTerm
        //
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The allowed words match the Prio setter's RegularExpression, so both checks accept the
        /// same values.
        /// </summary>
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists ten property metas; the naming pattern intmnl is fixed text with no property
        /// inserted, and the privilege list equals AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzInTerm", "vzInTerm", "intmnl", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "HealthInst", "VzRsFiltAtt", "VzRsInTermGraphAtt" }, new string[] { "admin", "tenant-security" }, new AciPropertyMeta[] { VzInTerm.DescrMeta, VzInTerm.DnMeta, VzInTerm.LcOwnMeta, VzInTerm.ModTsMeta, VzInTerm.MonPolDnMeta, VzInTerm.NameMeta, VzInTerm.PrioMeta, VzInTerm.RnMeta, VzInTerm.StatusMeta, VzInTerm.UidMeta });

    }
}
