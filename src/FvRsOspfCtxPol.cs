/*
 * Maps one XML element and its attributes onto fields of a managed object, keeps one writable name
 * property with validation and change tracking, and writes the object back out either in full or
 * as only its changed parts. LoadFromXml fills the fields from attributes, keeps unknown or
 * unparsable attributes in xtraProperty, and recurses into nested child elements through
 * ClassFactory. The TnOspfCtxPolName setter and MarkDirty both write bits into dirtyMask0, which
 * WriteXml reads in Dirty mode to decide which attributes to emit. Children load and write with
 * the same reader, writer and option as this object, so the output nests the same way as the
 * input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    // This class is for FvRsOspfCtxPol
    public class FvRsOspfCtxPol : ManagedObject
    {
        /// <summary>
        /// Only LoadFromXml assigns this, and WriteXml emits it only in All mode.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        /// <summary>
        /// Like the other target fields here, it is filled only from the "tContextDn" attribute in
        /// LoadFromXml and has no setter.
        /// </summary>
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        /// <summary>
        /// The only field with a public setter; its change bit is FLD_MASK0_TNOSPFCTXPOLNAME
        /// (0x10).
        /// </summary>
        private string tnOspfCtxPolName;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only values 0 to 65535 reach this field; anything
        /// else ends up in xtraProperty under "Uid".
        /// </summary>
        private ushort uid;

        // This constant is for MASK for Prop: TnOspfCtxPolName
        private const uint FLD_MASK0_TNOSPFCTXPOLNAME = 0x10;
        // This constant is for MASK for 0th property of the element
        private const uint FLD_MASK0 = 0x1F;
        /// <summary>
        /// Holds the same privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-connectivity-l3" };

        // This constructor creates an empty Managed Object
        public FvRsOspfCtxPol() { }


        // This method is used to create a Managed Object under parent and add it to its child list
        public FvRsOspfCtxPol(ManagedObject pMo)
        {
            // The parent link is set before the object joins the parent's child list.
            SetParentManagedObject(pMo);
            // pMo must not be null, because this call dereferences it.
            pMo.AddManagedObject(this);
        }


        // This method is used to mark the whole MO as dirty
        public override void MarkDirty()
        {
            // Assigns rather than ORs all five bits of 0x1F (1, 2, 4, 8 and 0x10), so a Dirty
            // write afterwards emits dn, rn, status, every extra property and tnOspfCtxPolName.
            dirtyMask0 = FLD_MASK0;
        }


        // Access Property ChildAction for FvRsOspfCtxPol
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        // Access Property ForceResolve for FvRsOspfCtxPol

        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }

        // Access Property LcOwn for FvRsOspfCtxPol

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        // Access Property ModTs for FvRsOspfCtxPol

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        // Access Property MonPolDn for FvRsOspfCtxPol

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        // Access Property RType for FvRsOspfCtxPol

        public string RType
        {
            get
            {
                return rType;
            }
        }

        // Access Property State for FvRsOspfCtxPol

        public string State
        {
            get
            {
                return state;
            }
        }

        // Access Property StateQual for FvRsOspfCtxPol

        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        // Access Property TCl for FvRsOspfCtxPol

        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        // Access Property TContextDn for FvRsOspfCtxPol

        public string TContextDn
        {
            get
            {
                return tContextDn;
            }
        }

        // Access Property TDn for FvRsOspfCtxPol

        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        // Access Property TRn for FvRsOspfCtxPol

        public string TRn
        {
            get
            {
                return tRn;
            }
        }

        // Access Property TType for FvRsOspfCtxPol

        public string TType
        {
            get
            {
                return tType;
            }
        }

        // Access Property TnOspfCtxPolName for FvRsOspfCtxPol

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnOspfCtxPolName
        {
            get
            {
                return tnOspfCtxPolName;
            }

            set
            {
                // MemberName must match the property name so that the Validator finds the
                // RegularExpression attribute above.
                ValidationContext ctx = new ValidationContext(this, null, null)
                {
                    MemberName = "TnOspfCtxPolName"
                };
                // Throws ValidationException for a value outside the pattern, such as "pol 1" with
                // a space or a 65-character name; because this runs first, a rejected value leaves
                // both the field and the dirty bit unchanged. Null and empty values pass, since
                // the attribute does not test them.
                Validator.ValidateProperty(value, ctx);
                // ORs in only this property's bit, so other pending dirty bits are kept.
                dirtyMask0 |= FLD_MASK0_TNOSPFCTXPOLNAME;
                tnOspfCtxPolName = value;
            }
        }

        // Access Property Uid for FvRsOspfCtxPol

        public ushort Uid
        {
            get
            {
                return uid;
            }
        }


        // Use this method to add a child under this object
        public void AddChild(ManagedObject mo)
        {
            // Unlike the parent constructors, this appends to the child list without setting the
            // child's parent link.
            child.Add(mo);
        }


        // Method Overridden to Write this MO's properties to the XML writer
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the fixed element name for this class.
            WriteXml(w, "fvRsOspfCtxPol", option);
        }


        // Method Overridden to Write this MO's properties to the XML writer, all of them or only the dirty ones
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that does not report itself dirty writes nothing at all,
            // including its children, because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // In All mode every attribute below is written; an unset string field is written as an
            // empty attribute, since WriteAttributeString writes a null value as "".
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            // Bit 1 gates dn in Dirty mode, while in any other mode the condition is true, so dn
            // is written.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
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

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }

            // Bit 2 gates rn. With rn empty and dn "uni/tn-a/x-[p/q]", the regex tracks bracket
            // depth and removes everything up to the last slash outside brackets, so the written
            // rn is "x-[p/q]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }

            // Bit 4 gates status in Dirty mode.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", tContextDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", tRn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }

            // After TnOspfCtxPolName = "pol1" sets bit 0x10, a Dirty write emits this attribute
            // with "pol1", together with any other attributes whose bits are set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNOSPFCTXPOLNAME) != 0)
            {
                w.WriteAttributeString("tnOspfCtxPolName", tnOspfCtxPolName);
            }

            // Skipped when a raw "Uid" entry exists in xtraProperty, which is what LoadFromXml
            // leaves behind when the uid text failed to parse; the extra-property loop below then
            // writes that raw value instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                // XmlConvert.ToString gives a culture-invariant number, for example "42".
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Bit 8 gates the extra properties as a group: either all of them are written or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (var p in xtraProperty.Keys)
                {
                    // Keys are stored capitalized, so the first character is lowered back when
                    // written.
                    w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
                }
            }


            // Children are written with the same option before the end tag, so they nest inside
            // this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        // Method Overridden to read this MO's properties from the XML obtained from APICs


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // The same handle is passed to every child this method creates.
            SetHandle(Acihandle);

            // This must be read while the reader is still on the element node, because once it
            // moves onto an attribute the reader no longer reports the element as empty.
            bool IsEmpty = r.IsEmptyElement;
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names go to their fields, and later duplicates overwrite
                    // earlier ones.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if the dn attribute came earlier in the
                            // element; otherwise dn is still unset here and the empty value is
                            // stored as it is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnOspfCtxPolName":
                            tnOspfCtxPolName = r.Value;
                            break;
                        case "uid":
                            // "70000" throws OverflowException and "abc" throws FormatException;
                            // both go to the catch block, and uid keeps its previous value.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unrecognized names are kept with their first character capitalized,
                            // so "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case lands here, and the raw text is stored by indexer
                    // assignment, which replaces an existing entry under the same key rather than
                    // adding a second one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // the parent's following nodes.
            if (IsEmpty)
            {
                return;
            }
            // Each child's own LoadFromXml consumes that child up to its end tag, so the next end
            // element seen here belongs to this element.
            while (r.Read())
            {
                // if it is the end element, means we have completed reading this MO
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Stops on this element's closing tag, which leaves the reader there for the
                    // caller.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comments between children are skipped.
                    continue;
                }
                // The element name selects the class to build, and the child is added to the list
                // before it loads, so it stays there even if loading throws partway.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        // This method will create the Dn (full distinguished name) for this MO
        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the object's state.
            return (string.Format("None"));
        }


        // Property Meta information for FvRsOspfCtxPol.Dn

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.ForceResolve

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.LcOwn

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.ModTs

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.MonPolDn

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.RType

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.Rn

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.State

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.StateQual

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.Status

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.TCl

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "ospfCtxPol", "unspecified" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.TContextDn

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.TDn

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.TRn

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.TType

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.TnOspfCtxPolName

        public static readonly AciPropertyMeta TnOspfCtxPolNameMeta = new AciPropertyMeta("TnOspfCtxPolName", "tnOspfCtxPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol.Uid

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsOspfCtxPol class
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsOspfCtxPol", "fvRsOspfCtxPol", "rsospfCtxPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new[] { "FaultCounts", "FaultInst", "HealthInst" }, new[] { "admin", "tenant-connectivity-l3" }, new[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnOspfCtxPolNameMeta, UidMeta });

    }
}
