/*
 * Models one named element that carries a pattern, an include, exclude or default type, and owner
 * and description strings, and converts it to and from XML attributes. Each writable property's
 * setter checks the value against its validation attribute and then sets a bit in dirtyMask0.
 * WriteXml reads those bits so that under the Dirty option it emits only attributes that changed.
 * LoadFromXml fills the fields straight from the attributes, keeps unknown ones as extra
 * properties, and builds nested child objects through ClassFactory. Static metadata fields
 * describe each property and the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, dirtyMask0, child and xtraProperty are used here but not declared, so they
    /// come from the base classes; this class only reads and writes them.
    /// </summary>
    public class PkiCsyncElement : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string pattern;
        private string type;
        /// <summary>
        /// Filled by XmlConvert.ToUInt16, so a loaded value always lies between 0 and 65535.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// The mask bits below 16 belong to shared state: WriteXml tests 1 for dn, 2 for rn, 4 for
        /// status and 8 for the extra properties, so this class's own fields start at 16.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        private const uint FLD_MASK0_PATTERN = 256u;
        private const uint FLD_MASK0_TYPE = 512u;
        /// <summary>
        /// 1023 is every bit from 1 through 512 set, that is, the four shared bits plus the six
        /// field bits above.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;

        public PkiCsyncElement()
        {
        }

        public PkiCsyncElement(ManagedObject pMo)
        {
            // The parent is recorded before this object joins the parent's children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Setting every bit makes the next Dirty write emit all attributes that Dirty can
            // emit. The All-only ones (childAction, lcOwn, modTs, uid) are still left out.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// It has no setter and is filled only from XML, so it flows out only under
        /// WriteXmlOption.All.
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
            set
            {
                // ValidateProperty throws before the mask or the field is touched, so a rejected
                // value leaves the object unchanged. RegularExpressionAttribute lets null and
                // empty strings through, so those are stored.
                Validator.ValidateProperty((object)value, new ValidationContext((object)this, (IServiceProvider)null, (IDictionary<object, object>)null)
                {
                    MemberName = "Descr"
                });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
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
        /// Name is the naming value: MakeRn appends it to "csyncelem-", so "x1" yields
        /// "csyncelem-x1".
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                Validator.ValidateProperty((object)value, new ValidationContext((object)this, (IServiceProvider)null, (IDictionary<object, object>)null)
                {
                    MemberName = "Name"
                });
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
                Validator.ValidateProperty((object)value, new ValidationContext((object)this, (IServiceProvider)null, (IDictionary<object, object>)null)
                {
                    MemberName = "OwnerKey"
                });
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
                Validator.ValidateProperty((object)value, new ValidationContext((object)this, (IServiceProvider)null, (IDictionary<object, object>)null)
                {
                    MemberName = "OwnerTag"
                });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// A string of 513 characters throws a ValidationException here, while null passes.
        /// </summary>
        [StringLength(512, MinimumLength = 0)]
        public string Pattern
        {
            get
            {
                return pattern;
            }
            set
            {
                Validator.ValidateProperty((object)value, new ValidationContext((object)this, (IServiceProvider)null, (IDictionary<object, object>)null)
                {
                    MemberName = "Pattern"
                });
                dirtyMask0 |= FLD_MASK0_PATTERN;
                pattern = value;
            }
        }

        /// <summary>
        /// Because the match is case-sensitive and anchored, only the three exact lowercase words
        /// pass; "Include" throws.
        /// </summary>
        [RegularExpression("^(defaultValue|exclude|include)$")]
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                Validator.ValidateProperty((object)value, new ValidationContext((object)this, (IServiceProvider)null, (IDictionary<object, object>)null)
                {
                    MemberName = "Type"
                });
                dirtyMask0 |= FLD_MASK0_TYPE;
                type = value;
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
        /// The argument is stored in the child list as AciBase, and childWriteXml writes that list
        /// out.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the default element name; the overload below lets a caller choose a different
            // one.
            WriteXml(w, "pkiCsyncElement", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Under All, read-only server attributes are written too; a field that is still null
            // would go out as an empty attribute.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0u)
            {
                w.WriteAttributeString("descr", descr);
            }
            // dn has no setter here, so under Dirty it is written only when bit 1 was set, for
            // example by MarkDirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0u)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0u)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PATTERN) != 0u)
            {
                w.WriteAttributeString("pattern", pattern);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
            {
                // With rn empty and dn set to "uni/a-[p/q]/csyncelem-x1", the balanced-bracket
                // regex removes everything up to the last slash outside brackets, giving
                // "csyncelem-x1". A slash inside [ ] never counts as a separator.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0u)
            {
                w.WriteAttributeString("type", type);
            }
            // Skipped when a "Uid" extra property exists, which happens when a uid failed to parse
            // on load. That value goes out through the extra-property loop, so uid is not written
            // twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Keys were capitalised on load, and FirstCharLower reverses that, so an unknown
            // attribute "foo" is written back as "foo".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
            {
                foreach (string c in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(c), xtraProperty[c]);
                }
            }
            // Children are written before WriteEndElement, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is only meaningful while the reader is on the element node, so it is
            // read before MoveToNextAttribute leaves that node.
            bool flag = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly rather than through the setters, so loaded values skip
            // validation and set no dirty bits.
            while (r.MoveToNextAttribute())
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

                        case "name":
                            name = r.Value;
                            break;

                        case "ownerKey":
                            ownerKey = r.Value;
                            break;

                        case "ownerTag":
                            ownerTag = r.Value;
                            break;

                        case "pattern":
                            pattern = r.Value;
                            break;

                        case "rn":
                            // dn must already have been read for this fallback to work, so an
                            // empty rn listed before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "type":
                            type = r.Value;
                            break;

                        case "uid":
                            // A value such as "70000" or "abc" throws here, and the catch below
                            // keeps it as a "Uid" extra property.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Any attribute not listed above is kept under its name with the first
                            // letter capitalised, so WriteXml can emit it again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose parse throws, in practice only a uid that is not a valid
                    // 0-65535 number, is kept as an extra property instead of failing the whole
                    // load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to read.
            if (flag)
            {
                return;
            }
            // Each child's LoadFromXml is expected to consume its own subtree through its end tag,
            // as this method does. The next EndElement seen here is then this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the concrete type. The child is added before it loads, so
                // it is in the list even if its load throws partway.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // A null name gives just "csyncelem-".
            return string.Format("csyncelem-{0}", (object)name);
        }

        public string MakePDn()
        {
            // The parent path is constant and does not depend on any instance field.
            return string.Format("uni/userext/pkiext/csyncpolicy");
        }

        /// <summary>
        /// Holds the same two privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[2]
        {
            "aaa",
            "admin"
        };
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, type, access
        /// kind and, where given, a pattern or allowed values. The Descr pattern is the same one
        /// the property's validation attribute uses.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[1]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[1]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[6]
        {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf"
        }, new string[1]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The pattern accepts a date, a T, a time, optional three-digit fractional seconds and an
        /// optional +hh:mm offset; the listed values are "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[2]
        {
            "defaultValue",
            "never"
        }, new string[1]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[0], new string[1]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[1]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[0], new string[1]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The 0 and 512 match the StringLength limits on the Pattern property.
        /// </summary>
        public static readonly AciPropertyMeta PatternMeta = new AciPropertyMeta("Pattern", "pattern", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 512u, null, new string[0], new string[1]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[1]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[1]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The allowed values are the same three words the Type setter's regex accepts.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[3]
        {
            "defaultValue",
            "exclude",
            "include"
        }, new string[1]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The rn template "csyncelem-{name}" matches MakeRn. The array lists all twelve property
        /// metas, including dn, rn and status, which the base classes hold.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PkiCsyncElement", "pkiCsyncElement", "csyncelem-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[1]
        {
            "FaultDelegate"
        }, new string[2]
        {
            "aaa",
            "admin"
        }, new AciPropertyMeta[12]
        {
            DescrMeta,
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            NameMeta,
            OwnerKeyMeta,
            OwnerTagMeta,
            PatternMeta,
            RnMeta,
            StatusMeta,
            TypeMeta,
            UidMeta
        });
    }
}
