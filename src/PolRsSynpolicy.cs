/*
 * Models one relation object as a ManagedObject subclass that keeps ten attribute values as
 * private strings, readable only through getters. LoadFromXml fills them from the current
 * element's attributes, stores unknown attributes in xtraProperty, and then creates and loads a
 * child object for every nested element. WriteXml writes the same values as attributes of a
 * polRsSynpolicy element only when the option is All, then lets childWriteXml write the children.
 * Static property metas and the class Meta record names, listed values, formats and access for
 * each attribute.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// There are no setters, so only LoadFromXml assigns these fields. The members dn, rn, status,
    /// child, xtraProperty and dirtyMask0 are inherited, since they are used but not declared here.
    /// </summary>
    public class PolRsSynpolicy : ManagedObject
    {
        /// <summary>
        /// Round-trips through the childAction attribute. It is the one field without a property
        /// meta below.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// The value 0x0000F has the low four bits set. MarkDirty stores it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000Fu;

        // Default constructor
        public PolRsSynpolicy()
        {

        }


        /// <summary>
        /// The parent link is set before pMo adds this object to its own collection. A null pMo
        /// fails at the AddManagedObject call.
        /// </summary>
        public PolRsSynpolicy(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining bits, so any earlier mask
        /// value is discarded.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = PolRsSynpolicy.FLD_MASK0;
        }


        /// <summary>
        /// Unlike the other getters, this one is reachable only from derived types or the same
        /// assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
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

        public string RType
        {
            get
            {
                return this.rType;
            }
        }

        public string State
        {
            get
            {
                return this.state;
            }
        }

        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
        }

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        //Property TDn-- Target Object classid and dn
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public string TType
        {
            get
            {
                return this.tType;
            }
        }



        /// <summary>
        /// Adds mo to the inherited child list, leaving its parent untouched. A value that is not
        /// an AciBase makes the explicit cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// The element name polRsSynpolicy matches the XML name registered in Meta below.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "polRsSynpolicy", option);
        }

        /// <summary>
        /// For option Dirty, a clean object writes nothing, including its children. A dirty object
        /// writes an element with no attributes, because each attribute below is guarded by option
        /// == All; the children follow inside.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            //Logic to decide write required for this object or not
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Attribute order follows ordinal name order, and dn, rn and status come from the base
            // class. Null fields come out as empty attributes.
            w.WriteStartElement(localName);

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
                w.WriteAttributeString("forceResolve", this.forceResolve);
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
                w.WriteAttributeString("rType", this.rType);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is taken as the last dn segment. The
                // pattern strips everything up to the final slash, so "a/b/rssynpolicy" gives
                // "rssynpolicy". A dn with no slash is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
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
                w.WriteAttributeString("tType", this.tType);
            }

            // Must follow the attributes, since XmlWriter refuses attribute writes after element
            // content has begun.
            childWriteXml(w, option);

            // Ends the element. With no content written, XmlWriter closes it as a self-closing
            // tag.
            w.WriteEndElement();
        }

        /// <summary>
        /// Starts with r on this object's start element. It reads the attributes, then the nested
        /// elements, and returns with r on the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute, because on an attribute node IsEmptyElement stops
            // describing the element.
            bool IsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known name is copied verbatim into its field. Nothing here validates it
                    // against the meta definitions.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "rType":
                            this.rType = r.Value;
                            break;

                        case "rn":
                            // Derivation needs dn to have been read already, so it works only when
                            // the dn attribute precedes rn. Example: dn "uni/x/rssynpolicy" then
                            // rn="" stores "rssynpolicy". With rn first, dn holds whatever it had
                            // before this load.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "state":
                            this.state = r.Value;
                            break;

                        case "stateQual":
                            this.stateQual = r.Value;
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

                        case "tType":
                            this.tType = r.Value;
                            break;


                        default:
                            // Attributes without a matching case are preserved in xtraProperty
                            // under the name passed through Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached when anything in the switch throws, for example Add hitting an
                    // existing key. The indexer then overwrites that entry, so the last occurrence
                    // wins and reading continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            //Now read chid objects
            if (IsEmptyElement) return;
            // Child loaders are expected to consume their own subtrees as this one does, so an
            // EndElement reached here closes this element. Non-element nodes such as text and
            // whitespace are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory chooses the type from the element name. Adding before loading means
                // a child whose load throws is still in the list.
                AciBase l_mo = ClassFactory.CreateObject(r.Name);
                child.Add(l_mo);
                l_mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns "relnholder", independent of the object's fields. With no placeholders
        /// and no arguments, String.Format returns the text as is.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("relnholder");
        }

        /// <summary>
        /// Holds the same single privilege as the list given to Meta, but as its own array
        /// instance.
        /// </summary>
        public static string[] AccessPrivilege = {
"admin",
};
        /// <summary>
        /// The property metas that follow each map a getter name to its XML attribute name, with
        /// type, version, access and a list of named values. Each ends with the range text
        /// "0-4294967295", the full uint span.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,
            new string[] {
                
            }, new string[]
            {
                "0-4294967295",
            }
        );
        /// <summary>
        /// Both boolean spellings, true/false and yes/no, appear next to defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "defaultValue",
                "false",
                "no",
                "true",
                "yes",
                }, new string[]
            {
                "0-4294967295",
            }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf",
                }, new string[]
            {
                "0-4294967295",
            }
        );
        /// <summary>
        /// Expects digits as year-month-dayThour:minute:second, with month 01-12, day 00-31 and
        /// hour 00-23, an optional three-digit fraction and an optional "+hh:mm" offset. Negative
        /// offsets do not fit, and "never" is a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                "defaultValue",
                "never",
                }, new string[]
            {
                "0-4294967295",
            }
        );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "defaultValue",
                "local",
                "mo",
                "service",
                }, new string[]
            {
                "0-4294967295",
            }
        );
        /// <summary>
        /// Has no listed values, so any text fits. Blank rn values are filled from dn by
        /// LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,
            new string[] {
                
            }, new string[]
            {
                "0-4294967295",
            }
        );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "defaultValue",
                "formed",
                "invalid-target",
                "missing-target",
                "unformed",
                }, new string[]
            {
                "0-4294967295",
            }
        );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "default-target",
                "defaultValue",
                "mismatch-target",
                "none",
                }, new string[]
            {
                "0-4294967295",
            }
        );
        /// <summary>
        /// Among these metas only Status and TDn are ReadWrite. Up to three of created, modified
        /// and deleted may be joined by commas; "modified,deleted" matches as one repeated group
        /// plus the trailing word.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
                
            }, new string[]
            {
                "0-4294967295",
            }
        );
        /// <summary>
        /// syntheticPolicy is the single concrete target class listed here, besides defaultValue
        /// and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "defaultValue",
                "syntheticPolicy",
                "unspecified",
                }, new string[]
            {
                "0-4294967295",
            }
        );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0u, 256u, null,
            new string[] {
                
            }, new string[]
            {
                "0-4294967295",
            }
        );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {
                "all",
                "defaultValue",
                "mo",
                "name",
                }, new string[]
            {
                "0-4294967295",
            }
        );

        /// <summary>
        /// Binds the class name, the polRsSynpolicy element name and the rn prefix rssynpolicy to
        /// the twelve property metas in the array. childAction has no meta and does not appear
        /// there.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsSynpolicy", "polRsSynpolicy", "rssynpolicy", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, 
            new string[] {
"admin",
}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

    }
}
