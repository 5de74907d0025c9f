/*
 * Converts one infraRsAccBaseGrp managed object to and from XML. LoadFromXml copies known
 * attributes into private fields, keeps unknown or unparsable ones in xtraProperty, and builds
 * nested child objects recursively through ClassFactory. WriteXml writes the same attributes back
 * out, then calls childWriteXml for the children. Callers can change only FexId and TDn, and each
 * setter records the change in dirtyMask0 so that a WriteXmlOption.Dirty write sends only what
 * changed. The static meta fields describe the class and each property, and the instance code here
 * never reads them.
 */
namespace Calranex.Aci
{
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;

    using Microsoft.CSharp.RuntimeBinder;
    using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

    /// <summary>
    /// Bits of the inherited dirtyMask0 that WriteXml tests: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
    /// properties, 0x10 fexId and 0x20 tDn. The first four appear only as literals in WriteXml.
    /// </summary>
    public class InfraRsAccBaseGrp : ManagedObject
    {
        private string childAction;
        private string fexId;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Because this is a ushort, LoadFromXml can only accept uid text in the range 0 to 65535.
        /// </summary>
        private ushort uid;
        private const uint FLD_MASK0_FEXID = 0x10U;
        private const uint FLD_MASK0_TDN = 0x20U;
        /// <summary>
        /// 0x3f is the union of all six tested bits: 0x1 | 0x2 | 0x4 | 0x8 | 0x10 | 0x20.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fU;

        public InfraRsAccBaseGrp()
        {
        }

        /// <summary>
        /// Links the object both ways: it records pMo as its parent and registers itself among
        /// pMo's managed objects.
        /// </summary>
        public InfraRsAccBaseGrp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so every tested bit is set and the next Dirty write emits dn,
        /// fexId, rn, status, tDn and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Accepts "101" to "164" or the literal "defaultValue". For example, "109" matches 10[1-9]
        /// and "150" matches 1[1-5][0-9]. "165" fails because 16[0-4] stops at 4, and "100" matches
        /// no branch.
        /// </summary>
        [RegularExpression(@"^(10[1-9]|1[1-5][0-9]|16[0-4]|defaultValue)$")]
        public string FexId
        {
            get
            {
                return fexId;
            }

            set
            {
                // Validation runs before the dirty bit and the assignment. A rejected value throws
                // a ValidationException and leaves both fexId and dirtyMask0 unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FexId" });
                dirtyMask0 |= FLD_MASK0_FEXID;
                fexId = value;
            }
        }

        public string ForceResolve
        {
            get
            {
                return forceResolve;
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

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public string RType
        {
            get
            {
                return rType;
            }
        }

        public string State
        {
            get
            {
                return state;
            }
        }

        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        public string TDn
        {
            get
            {
                return tDn;
            }

            set
            {
                // No validation runs here, so any string, including null, is stored and marked for
                // the next Dirty write.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public string TType
        {
            get
            {
                return tType;
            }
        }

        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRsAccBaseGrp", option);
        }

        /// <summary>
        /// The attributes fall into two groups. Read-only ones are written only when option is All.
        /// The rest (dn, fexId, rn, status, tDn and the extras) are written for any option except
        /// Dirty, and under Dirty only when their bit in dirtyMask0 is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of a clean object emits nothing at all: no empty element and none of
            // the children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", childAction);
                }

                // The same guard shape repeats below. "option != Dirty" lets every non-Dirty
                // option through, and under Dirty the mask bit decides.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                {
                    w.WriteAttributeString("dn", dn);
                }

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FEXID) != 0)
                {
                    w.WriteAttributeString("fexId", fexId);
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

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                {
                    // When rn is empty, it is derived from dn by removing everything up to the
                    // last "/" that lies outside square brackets. For example, "a/b/rsaccBaseGrp"
                    // gives "rsaccBaseGrp", and "a/x-[p/q]" gives "x-[p/q]". A dn with no
                    // top-level "/" does not match, so it is returned unchanged.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("state", state);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("stateQual", stateQual);
                }

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                {
                    w.WriteAttributeString("status", status);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("tCl", tCl);
                }

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
                {
                    w.WriteAttributeString("tDn", tDn);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("tType", tType);
                }

                // If xtraProperty holds a "Uid" entry, the numeric field is skipped, so that entry
                // is written by the extra-property loop below instead of a second uid attribute.
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                {
                    w.WriteAttributeString("uid", XmlConvert.ToString(uid));
                }

                // Keys were stored through Utils.FirstCharUpper in LoadFromXml and are written
                // back through Utils.FirstCharLower, so each extra attribute keeps a name derived
                // from the one it was read under.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
                {
                    foreach (string s in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                    }
                }

                // Children are written inside this element, before WriteEndElement closes it,
                // using the same option.
                childWriteXml(w, option);
            }

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement reports false.
            var isEmptyElement = r.IsEmptyElement;
            // The handle is set before any attribute is read, and the same handle is passed to
            // every child in the loop below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "fexId":
                            fexId = r.Value;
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
                            // The fallback only works if dn came earlier in the attribute order.
                            // If an empty rn comes before dn, dn is still unset and rn stays
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                        case "tDn":
                            tDn = r.Value;
                            break;

                        case "tType":
                            tType = r.Value;
                            break;

                        case "uid":
                            // XmlConvert.ToUInt16 throws on non-numeric text or on values above
                            // 65535, such as "70000". That exception is handled by the catch
                            // below.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // The throw comes from the catch block's own Add, so it escapes this
                            // method.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A uid that fails to convert ends up here and is kept as text under the
                    // capitalized attribute name. The indexer assignment overwrites any entry
                    // already stored under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no end tag. Reading on from here would consume the
            // parent's following nodes as if they were children.
            if (isEmptyElement)
            {
                return;
            }

            // Each child's LoadFromXml reads through its own end tag. So the first EndElement this
            // loop sees closes this element, and text, whitespace and comment nodes are skipped.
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

                // The child is attached before it loads, and it reads its own attributes and
                // descendants from the same reader.
                AciBase childObj = ClassFactory.CreateObject(r.Name);
                child.Add(childObj);
                childObj.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always returns the literal text "None", whatever the object's state.
            return string.Format("None");
        }

        /// <summary>
        /// A public, mutable static array holding the same two privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-equipment", "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The "101-164" range and the "defaultValue" constant agree with the RegularExpression
        /// attribute on FexId.
        /// </summary>
        public static readonly AciPropertyMeta FexIdMeta = new AciPropertyMeta("FexId", "fexId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "101-164" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "infraAccBaseGrp", "infraAccBndlGrp", "infraAccBndlSubgrp", "infraAccPortGrp", "infraFexBndlGrp", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template "rsaccBaseGrp" has no placeholder, so no property takes part in naming.
        /// It lists 15 property metas and the child class names FaultCounts, FaultInst and
        /// HealthInst.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsAccBaseGrp", "infraRsAccBaseGrp", "rsaccBaseGrp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] { "FaultCounts", "FaultInst", "HealthInst" }, new string [] { "access-equipment", "admin" }, new AciPropertyMeta[] { DnMeta, FexIdMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

        /// <summary>
        /// Appends directly to child. Unlike the pMo constructor, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
    }
}
