/*
 * Represents one managed-object record whose string properties are read from XML and written back
 * to XML, with static metadata that describes each property and the class itself. LoadFromXml
 * copies known attributes into fields, stores unknown ones in xtraProperty, and then builds a
 * child object through ClassFactory for each nested element. WriteXml writes the same attributes
 * in a fixed order and passes the children to childWriteXml. The dn, rn and status values are held
 * by the ManagedObject base, since this class declares no fields for them. Because rn can be
 * derived from dn, the order of attributes in the input matters when loading.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class CnwRtActiveIf : ManagedObject
    {
        /// <summary>
        /// Filled only by LoadFromXml; no setter exists, so every field below keeps its loaded
        /// value or stays null.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;
        private string tSKey;
        /// <summary>
        /// MarkDirty assigns this constant whole to dirtyMask0 rather than OR-ing it in, so any
        /// bits set earlier are replaced.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// The same two privilege names are also passed to the class Meta below; a change to one
        /// list does not update the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            "access-connectivity-l1",
            "admin"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]
        {

        }, new string[]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf"
        }, new string[]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The pattern accepts a date, a 'T', a time, an optional three-digit fraction and an
        /// optional +hh:mm offset. The string list beside it also names 'never' as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
        {
            "defaultValue",
            "never"
        }, new string[]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]
        {

        }, new string[]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]
        {

        }, new string[]
        {
            "0-4294967295"
        });
        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]
        {

        }, new string[]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "cnwAggrIf",
            "defaultValue",
            "unspecified"
        }, new string[]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]
        {

        }, new string[]
        {
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]
        {

        }, new string[]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The class-level descriptor passes "rtactiveIf" as its third argument, the same string
        /// that MakeRn returns. Its property list covers Dn, Rn and Status from the base class but
        /// leaves out ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CnwRtActiveIf", "cnwRtActiveIf", "rtactiveIf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
        {

        }, new string[]
        {
            "access-connectivity-l1",
            "admin"
        }, new AciPropertyMeta[]
        {
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            ParentSKeyMeta,
            RnMeta,
            StatusMeta,
            TClMeta,
            TDnMeta,
            TSKeyMeta
        });
        /// <summary>
        /// ChildAction is not exposed publicly and has no metadata entry, but it is still read and
        /// written as an XML attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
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
        public string ParentSKey
        {
            get
            {
                return this.parentSKey;
            }
        }
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }
        public string TSKey
        {
            get
            {
                return this.tSKey;
            }
        }
        public CnwRtActiveIf()
        {
        }
        /// <summary>
        /// The parent is set before the object registers itself with pMo, so the parent link is
        /// already in place when AddManagedObject runs. A null pMo throws at the second call, after
        /// SetParentManagedObject has run.
        /// </summary>
        public CnwRtActiveIf(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            this.dirtyMask0 = (FLD_MASK0);
        }
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "cnwRtActiveIf", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing, and its children are
            // skipped as well, because the early return also bypasses childWriteXml.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for WriteXmlOption.All. With any other option, a
            // dirty object produces an element that has no attributes, followed by whatever
            // childWriteXml writes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("parentSKey", this.parentSKey);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is taken from dn. The pattern removes
                // everything up to the last slash, so "x/y/rtactiveIf" gives "rtactiveIf".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tSKey", this.tSKey);
            }
            // Children are written inside this element, before it is closed, so they nest under
            // it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader is positioned on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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
                        case "parentSKey":
                            this.parentSKey = r.Value;
                            break;
                        case "rn":
                            // This derivation only works if dn has already been read. When rn
                            // comes before dn in the input, dn is still empty and the empty rn is
                            // kept. The pattern skips slashes inside square brackets, so
                            // "a/b[c/d]/rtactiveIf" gives "rtactiveIf".
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tSKey":
                            this.tSKey = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept with their first letter
                            // upper-cased, so they do not fail the load.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If any case throws, including an Add on a name that is already present, the
                    // value is assigned through the indexer instead. A repeated name therefore
                    // overwrites the earlier value rather than stopping the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <x/> has no content, and reading further would consume its
            // siblings.
            if (isEmptyElement)
            {
                return;
            }
            // Stops at the first end element at this depth, which is this element's own closing
            // tag, because each child's LoadFromXml consumes its own subtree before control
            // returns here.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type is chosen by element name. The child is added to the list
                    // before it loads, so it is in place even if its own load throws partway.
                    AciBase item = ClassFactory.CreateObject(r.Name);
                    this.child.Add(item);
                    item.LoadFromXml(r, Acihandle);
                }
            }
        }
        public override string MakeRn()
        {
            // The relative name is a fixed string, so at most one such object can exist under a
            // given parent.
            return "rtactiveIf";
        }
        public string MakePDn()
        {
            // Format with no arguments returns the literal unchanged, so this always yields "None"
            // whatever the object's dn or parent.
            return String.Format("None");
        }
    }
}
