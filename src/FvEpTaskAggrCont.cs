/*
 * Models one managed object as a plain C# class: static metadata records each property's wire
 * name, type, access, limits, pattern and allowed constants, while private fields hold the values.
 * Writable properties check input against their patterns and set a bit in the shared dirtyMask0
 * when changed. WriteXml turns the object into one XML element, either with every attribute or
 * only with those whose dirty bit is set. LoadFromXml fills the fields from an element's
 * attributes and then builds child objects from nested elements, recursing through each child's
 * own LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class FvEpTaskAggrCont : ManagedObject
    {
        public static string[] AccessPrivilege = new string[] { @"admin", };
        /// <summary>
        /// Each property meta pairs the C# name with its XML attribute name and gives its type,
        /// access, optional length bounds, an optional pattern, its allowed constant values and a
        /// numeric range.
        /// </summary>
        public static readonly AciPropertyMeta AggrDnMeta = new AciPropertyMeta("AggrDn", "aggrDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta EpCountMeta = new AciPropertyMeta("EpCount", "epCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", }, new string[] { "0-4294967295", });

        /// <summary>
        /// The constant list gives the names lcOwn may carry, such as local, policy or replica.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf", }, new string[] { "0-4294967295", });

        /// <summary>
        /// The pattern accepts timestamps like 2000-01-31T23:59:59.123+05:30, with milliseconds and
        /// offset optional; "never" is also listed as a constant.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never", }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// Allows up to three of created, modified or deleted, comma separated, for example
        /// "created,modified"; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta TxIdMeta = new AciPropertyMeta("TxId", "txId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// Class-level metadata bundling all thirteen property metas, the admin privilege and a
        /// list of related class names; childAction has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvEpTaskAggrCont", "fvEpTaskAggrCont", "aggrCont", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", "FvDelEpTaskAggr", "FvEpTaskAggr", "FvModEpTaskAggr",  }, new string[] {  @"admin" }, new AciPropertyMeta[] {AggrDnMeta, DescrMeta, DnMeta, EpCountMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TxIdMeta, UidMeta });

        private string aggrDn;
        private string childAction;
        private string descr;
        private string epCount;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ulong txId;
        private ushort uid;
        /// <summary>
        /// Bits 1, 2, 4 and 8 of dirtyMask0 are tested in WriteXml for dn, rn, status and extra
        /// properties, so the four writable fields here take the next bits, 16 to 128.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (uint)16;
        private const uint FLD_MASK0_NAME = (uint)32;
        private const uint FLD_MASK0_OWNERKEY = (uint)64;
        private const uint FLD_MASK0_OWNERTAG = (uint)128;
        /// <summary>
        /// 255 sets all eight bits, covering the four inherited flags and the four declared above.
        /// </summary>
        private const uint FLD_MASK0 = (uint)255;
        private static Dictionary<string, int> propertyIndex;
        public FvEpTaskAggrCont()
            : base()
        {
        }

        /// <summary>
        /// Attaches the new object to pMo both ways: it records pMo as its parent and is added to
        /// pMo's children; pMo must not be null because AddManagedObject is called on it.
        /// </summary>
        public FvEpTaskAggrCont(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// After this, a Dirty write emits every attribute governed by a dirty bit, as if each had
        /// been set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string AggrDn
        {
            get
            {
                return aggrDn;
            }
        }

        /// <summary>
        /// Set only by LoadFromXml and emitted only on a full write.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }

            // Validator.ValidateProperty checks the RegularExpression attribute above and throws
            // ValidationException on a mismatch, so a rejected value neither sets the dirty bit
            // nor replaces the stored one; null and empty strings pass.
            set
            {
                var context = new ValidationContext(this, serviceProvider: null, items: null) { MemberName = "Descr" };
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string EpCount
        {
            get
            {
                return epCount;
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

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return name;
            }

            // The pattern allows no spaces, so "leaf-101" passes while "a b" throws before the
            // field or dirty bit changes.
            set
            {
                var context = new ValidationContext(this, serviceProvider: null, items: null) { MemberName = "Name" };
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }

            set
            {
                var context = new ValidationContext(this, serviceProvider: null, items: null) { MemberName = "OwnerKey" };
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }

            set
            {
                var context = new ValidationContext(this, serviceProvider: null, items: null) { MemberName = "OwnerTag" };
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        public ulong TxId
        {
            get
            {
                return txId;
            }
        }

        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Appends to the child list only; unlike the parent-taking constructor, it sets no parent
        /// link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, @"fvEpTaskAggrCont", option);
        }

        /// <summary>
        /// Read-only fields are written only with the All option; each writable field is written
        /// unless the option is Dirty and its bit is clear. A Dirty call on an object with nothing
        /// dirty writes no element at all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("aggrDn", aggrDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_DESCR) == 0)
            {
            }
            else
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & 1) == 0)
            {
            }
            else
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("epCount", epCount);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_NAME) == 0)
            {
            }
            else
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_OWNERKEY) == 0)
            {
            }
            else
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_OWNERTAG) == 0)
            {
            }
            else
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & 2) == 0)
            {
            }
            else
            {
                // When rn is empty, it is derived from dn by dropping everything up to the last
                // slash outside square brackets; for dn "uni/tn-a/ap-[x/y]" the balancing groups
                // reject the slash inside the brackets, giving "ap-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & 4) == 0)
            {
            }
            else
            {
                w.WriteAttributeString("status", status);
            }
            // If loading txId failed, its raw text sits in xtraProperty under "TxId"; skipping
            // here keeps the attribute from being written twice, once from the field and once from
            // the extra-property loop.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TxId"))
            {
                w.WriteAttributeString("txId", XmlConvert.ToString(txId));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & 8) == 0)
            {
            }
            else
            {
                // Extra properties are stored with an upper-case first letter and restored to
                // lower case here, so "fooBar" read in is written back as "fooBar".
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), (string)xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fields are assigned directly, so loading skips pattern validation and leaves dirty bits
        /// unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, since once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "aggrDn":
                            aggrDn = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "epCount":
                            epCount = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        // Deriving rn from dn works only if the dn attribute came earlier in the
                        // element; otherwise dn is still unset here and the empty value is kept.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "txId":
                            txId = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Attributes with no field are kept in xtraProperty under a name with an
                        // upper-case first letter.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmptyElement == true)
            {
                return;
            }

            // Each nested element is read fully by its own LoadFromXml, end tag included, so the
            // first EndElement met here closes this element; text, whitespace and comment nodes
            // are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class through ClassFactory, and the child is added
                // to the list before its own attributes and children are read.
                AciBase aciBaseObj = ClassFactory.CreateObject(r.Name);
                child.Add(aciBaseObj);
                aciBaseObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns an empty string without reading any field of this object.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("");
        }
    }
}
