using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// ##  For internal use only BEGIN
    ///     Identity Namespace
    ///     ##  For internal use only END
    /// </summary>
    public class IdentNs : ManagedObject
    {
        /// <summary>
        ///     For XML internal use only.
        /// </summary>
        private string childAction;

        /// <summary>
        ///     A string of up to 128 alphanumeric characters. An informational description of the object
        ///     for administrative purposes.
        ///     <br/>
        ///     ##  For internal use only BEGIN
        ///     the description is typically populated externally either through the REST API or CLI. The
        ///     non-configurable statistics can be passed by the developers and can be displayed automatically
        ///     by the GUI. The default of this property is NULL.
        ///     ##  For internal use only END
        /// </summary>
        private string descr;

        /// <summary>
        ///     Indicates where this configuration originated from. The originator of this configuration can be local or from a
        ///     policy resolution, applicable only for policy model.
        ///     ##  For internal use only BEGIN
        ///     The tags described below used to determine if there are multiple sources of configuration for a specific
        ///     resource. Some Managed Object's can have sub-classes defined for use with the other sources. For instance, Tenant has a
        ///     resolveOnBehalf Subclass. The types are explained below. The default is local.
        ///     ##  For internal use only END
        /// </summary>
        private string lcOwn;

        /// <summary>
        ///     The last modification timestamp of the management information.
        /// </summary>
        private string modTs;

        /// <summary>
        ///     The user assigned name for the object.
        ///     You can not change this after you save the object.
        /// </summary>
        private string name;

        /// <summary>
        ///     The key for enabling clients to control who can reak/write the Managed Object.
        /// </summary>
        private string ownerKey;

        /// <summary>
        ///     A tag that can be used to determine who owns a Managed Object.
        /// </summary>
        private string ownerTag;

        #region " Constructor "

        ///
        ///     Default constructor of `IdentNs` Managed Object.
        ///
        public IdentNs()
        {
        }

        ///
        ///     Parameterized constructor of `IdentNs` Managed Object.
        ///
        public IdentNs(ManagedObject pMo)
        {
            // The parent link is set before this object is registered with the parent, so the
            // parent sees a child that already points back to it.
            SetParentManagedObject(pMo);
            // After this call the parent holds this object, and the parent's tree writes it
            // through childWriteXml.
            pMo.AddManagedObject(this);
        }

        #endregion



        /// <summary>
        /// Mark all the properties of the managed object as dirty (i.e modified but not yet updated to APIC).
        /// </summary>
        public override void MarkDirty()
        {
            // 0xf equals FLD_MASK0, so every tracked field bit is set at once and IsDirty then
            // reports this object as modified.
            dirtyMask0 = FLD_MASK0;
        } // end of IdentNs.MarkDirty()


        #region " Getter properties "

        ///
        ///     A reference to a child object of an instance of IdentNs.
        ///     For internal use only.
        ///
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }



        ///
        ///     Getter property for A string of up to 128 alphanumeric characters.
        ///     An informational description of the object for administrative purposes.
        /// <br/>
        ///     ##  For internal use only BEGIN
        ///     The description is typically populated externally either through the REST API or CLI. The
        ///     non-configurable statistics can be passed by the developers and can be displayed automatically
        ///     by the GUI. The default of this property is NULL.
        ///     ##  For internal use only END
        ///
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }




        ///
        ///     Getter property for Indicates where this configuration originated from.
        /// The originator of this configuration can be local or from a policy resolution, applicable only
        /// for policy model.
        /// ##  For internal use only BEGIN
        /// The tags described below used to determine if there are multiple sources of configuration
        /// for a specific resource. Some Managed Object's can have sub-classes defined for use with
        /// the other sources. For instance, Tenant has a resolveOnBehalf Subclass. The types are
        /// explained below. The default is local.
        /// ##  For internal use only END
        ///
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }




        ///
        ///     Getter property for The last modification timestamp of the management information.
        ///
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }




        ///
        ///     Getter property for The user assigned name for the object.
        /// You can not change this after you save the object.
        ///
        public string Name
        {
            get
            {
                return this.name;
            }
        }




        ///
        ///     Getter property for The key for enabling clients to control who can reak/write the Managed Object.
        ///
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
        }




        ///
        ///     Getter property for A tag that can be used to determine who owns a Managed Object.
        ///
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
        }

        #endregion



        #region " AddChild() methods "
            /// <summary>
            /// Appends without checking the type or for duplicates; the same object added twice is
            /// written twice.
            /// </summary>
            public void AddChild(ManagedObject mo)
            {
                child.Add(mo);
            }
        #endregion


        #region " WriteXml() methods "
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
                // "identNs" is the element name the controller uses for this class, and it matches
                // the second argument of Meta.
                WriteXml(w, "identNs", option);
            }

            /// <summary>
            /// Generate managed object xml content in APIC Xml format using <paramref name="XmlWriter"/>.
            /// This method is used internally. To save a managed object to Aci, refer to <see cref="APIC.Save"/> method.
            /// </summary>
            /// <param name="w">
            /// An XmlWriter instance that is used to write the xml content.
            /// </param>
            /// <param name="localName">
            /// A string that gives the localName to be used for the root node of the xml content.
            /// </param>
            /// <param name="option">
            /// Js.WriteXmlOption option to be used with <paramref name="option"/>, currently, only two options
            /// are supported, namely, Js.WriteXmlOption.All and Js.WriteXmlOption.Dirty
            /// </param>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                // write xml for this managed object only when requested to write all (or)
                // if the current node is dirty and is requested to write dirty nodes
                if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                    // With the Dirty option a clean object is skipped along with its whole
                    // subtree, because childWriteXml is never reached.
                    return;
                }

                // From here on the element is always opened and closed, even under the Dirty
                // option where no attributes follow.
                w.WriteStartElement(localName);

                // Every attribute is guarded by the All option, so a Dirty write emits only the
                // bare element and its children.
                if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("descr", descr); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("name", name); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("ownerKey", ownerKey); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("ownerTag", ownerTag); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }


                // Children are written inside this element, between the start and end tags, so
                // they nest under this record.
                childWriteXml(w, option);
                w.WriteEndElement();
            }
        #endregion


        #region " LoadFromXml() methods "
            /// <summary>
            /// Any Managed Object can be instantiated by loading the Xml content returned by an earlier query
            /// (or) to Save / Create a new Managed Object.
            /// For eg. you query for `PolUni` classes using `ManagedObject.Lookup(...)`,
            /// which will return `AciBase` objects.
            /// </summary>
            /// <param name="r">Instance of XmlReader</param>
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
            {
                // This must be read before moving to the attributes, because IsEmptyElement is
                // only meaningful while the reader sits on the element node.
                var empty = r.IsEmptyElement;
                SetHandle(Acihandle);
                // The try below is the whole loop body, so a failure on one attribute is handled
                // per attribute and the loop goes on to the next.
                while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "descr": this.descr = r.Value; break;
                        // dn is stored before rn only if it comes first in the element; the rn
                        // case below depends on that order.
                        case "dn": dn = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "ownerKey": this.ownerKey = r.Value; break;
                        case "ownerTag": this.ownerTag = r.Value; break;
                        // The fallback from dn works only if the dn attribute was already read; if
                        // rn comes first and is empty, rn stays empty.
                        case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        // Unknown attributes are kept under their name with the first letter
                        // upper-cased, so extra fields from the controller are not lost.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Any attribute whose handling throws is stored raw under the same capitalised
                    // key instead of stopping the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

                // A self-closing element has no children and no end tag, so reading further would
                // consume the next sibling's nodes.
                if (empty) { return; }

                while (r.Read())
                {
                    // The first end tag reached here is this element's own, since each child's
                    // LoadFromXml consumes its subtree through its own end tag.
                    if (r.NodeType == XmlNodeType.EndElement) { return; }
                    // Text, whitespace and comments between children are skipped.
                    if (r.NodeType != XmlNodeType.Element) continue;

                    // The child's class is chosen from its element name, so any child type the
                    // factory knows is accepted here.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    // The child is attached before it is loaded, so it stays in the list even if
                    // its own load stops early.
                    child.Add(ch);
                    // The same handle is passed down, so the whole loaded subtree shares this
                    // object's handle.
                    ch.LoadFromXml(r,Acihandle);
                }
            }

        #endregion



        #region " MakeRn() methods "
            public override string MakeRn()
            {
                // The relative name is "ns-" plus name, matching the "ns-{name}" pattern in Meta;
                // name "blue" gives "ns-blue", and a null name gives just "ns-".
                return string.Format("ns-{0}", name
                    );
            }
        #endregion

        #region " MakePDn() methods "
            public string MakePDn()
            {
                // Returns a fixed string for the parent name; it does not depend on any field.
                return string.Format("None"
                );
            }
        #endregion

        #region " Properties "
            /// <summary>
            /// The privilege list matches the one passed to Meta.
            /// </summary>
            public static string[] AccessPrivilege = {
                "admin"
            };
            /// <summary>
            /// descr allows 0 to 128 characters from the listed set, so an empty description is
            /// valid.
            /// </summary>
            public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
                "Descr",
                "descr",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// dn is read-only, with a stated length range of 0 to 256.
            /// </summary>
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn",
                "dn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null,
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// lcOwn is read-only and limited to the six listed values.
            /// </summary>
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                "LcOwn",
                "lcOwn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new String[] {
                    "defaultValue",
                    "implicit",
                    "local",
                    "policy",
                    "replica",
                    "resolveOnBehalf"
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// modTs is a date and time with "T" between them, optional three-digit fractions and
            /// an optional "+hh:mm" offset; "never" is also listed as a value.
            /// </summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                "ModTs",
                "modTs",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                new String[] {
                    "defaultValue",
                    "never"
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// name is the naming property behind the relative name: 1 to 64 characters of letters,
            /// digits, '-', '.', ':' and '_'. An empty name does not match.
            /// </summary>
            public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
                "Name",
                "name",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                null,
                null,
                "[\\-\\.:_a-zA-Z0-9]{1,64}",
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// ownerKey uses the same character set as descr, up to 128 characters.
            /// </summary>
            public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
                "OwnerKey",
                "ownerKey",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// ownerTag uses the same character set but is capped at 64 characters, half the limit
            /// for ownerKey.
            /// </summary>
            public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
                "OwnerTag",
                "ownerTag",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// The stated length range for rn is the same 0 to 256 as for dn.
            /// </summary>
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                "Rn",
                "rn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null,
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// status is up to three comma-separated words from created, modified and deleted, such
            /// as "created,modified"; an empty string also matches.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                "Status",
                "status",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
        #endregion





        /// <summary>
        /// This mask has the same value MarkDirty assigns, so keep the two in step if fields are
        /// added.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        ///
        ///     A reference of IdentNs Managed Object Metadata resource.
        ///
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "IdentNs",
            "identNs",
            "ns-{name}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new String[] {
                "FaultDelegate",
                "IdentBlock16",
                "IdentBlock32",
                "IdentBlock64",
                "IdentBlockIp"
            },
            new String[] {
                "admin"
            },
            new AciPropertyMeta[] {
                DescrMeta,
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                NameMeta,
                OwnerKeyMeta,
                OwnerTagMeta,
                RnMeta,
                StatusMeta
            })
        {
        };


        private static Dictionary<string, int> propertyIndex;
    } // end of class IdentNs
}
