/*
 * Converts one infraRsAccBndlGrpToAggrIf managed object to and from XML. LoadFromXml fills private
 * fields from attributes, keeps unknown ones in xtraProperty, and builds nested children
 * recursively through ClassFactory. WriteXml emits attributes only when the option is All, then
 * writes the children. No property has a setter, so tDn can be supplied only by the two-argument
 * constructor or by LoadFromXml. MakeRn builds the relative name from tDn, and the static meta
 * fields describe the class and its properties for code outside this file.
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
    /// No setter changes dirtyMask0 here. Only MarkDirty or inherited code can make IsDirty report
    /// true.
    /// </summary>
    public class InfraRsAccBndlGrpToAggrIf : ManagedObject
    {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string nodeId;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;
        /// <summary>
        /// Covers four bits, 0x1 through 0x8, but WriteXml in this class tests none of them
        /// individually.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;

        public InfraRsAccBndlGrpToAggrIf()
        {
        }

        /// <summary>
        /// Records pMo as the parent and registers this object with pMo, in that order.
        /// </summary>
        public InfraRsAccBndlGrpToAggrIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is the naming property, since MakeRn embeds it. It is assigned after the object has
        /// registered with pMo.
        /// </summary>
        public InfraRsAccBndlGrpToAggrIf(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns rather than ORs, so every bit in FLD_MASK0 is set at once and IsDirty can
        /// succeed on the next Dirty write.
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

        public string NodeId
        {
            get
            {
                return nodeId;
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

        /// <summary>
        /// Read-only here: tDn changes only through the constructor or the "tDn" attribute in
        /// LoadFromXml.
        /// </summary>
        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        public string TSKey
        {
            get
            {
                return tSKey;
            }
        }

        public string TType
        {
            get
            {
                return tType;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRsAccBndlGrpToAggrIf", option);
        }

        /// <summary>
        /// Unlike classes whose attributes are gated by dirty bits, every attribute here is guarded
        /// by option == All. Any other option writes an element with no attributes, followed by its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object is skipped entirely, children included. A dirty one
            // still produces an attribute-less element.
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

                if (option == WriteXmlOption.All)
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
                    w.WriteAttributeString("nodeId", nodeId);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("rType", rType);
                }

                if (option == WriteXmlOption.All)
                {
                    // An empty rn is replaced by the part of dn after its last "/" outside square
                    // brackets. For example, "a/rsaccBndlGrpToAggrIf-[p/q]" yields
                    // "rsaccBndlGrpToAggrIf-[p/q]", because the slash inside the brackets is
                    // ignored.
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

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", status);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("tCl", tCl);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("tDn", tDn);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("tSKey", tSKey);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("tType", tType);
                }

                // Children are written inside this element with the same option, before the
                // closing tag.
                childWriteXml(w, option);
            }

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before attribute navigation, because IsEmptyElement reads false once the
            // reader is positioned on an attribute.
            var isEmptyElement = r.IsEmptyElement;
            // The handle is set first and is reused for every child built in the loop below.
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

                        case "forceResolve":
                            forceResolve = r.Value;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "nodeId":
                            nodeId = r.Value;
                            break;

                        case "rType":
                            rType = r.Value;
                            break;

                        case "rn":
                            // Depends on dn having been read already. An empty rn that comes
                            // before dn in the attribute order is left empty.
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

                        case "tSKey":
                            tSKey = r.Value;
                            break;

                        case "tType":
                            tType = r.Value;
                            break;

                        default:
                            // Unknown attributes are stored under the name with its first letter
                            // uppercased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // This catch can only run after a throwing Add in the default case.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so reading further would consume
            // sibling nodes.
            if (isEmptyElement)
            {
                return;
            }

            // Each child consumes its own subtree, so the first EndElement reached here is this
            // element's own. Non-element nodes such as whitespace are skipped.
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

                // ClassFactory builds the child from the element name. It is added to child before
                // it loads its own attributes and descendants.
                AciBase childObj = ClassFactory.CreateObject(r.Name);
                child.Add(childObj);
                childObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Wraps tDn in brackets. For example, a tDn of "a/b" gives "rsaccBndlGrpToAggrIf-[a/b]". A
        /// null tDn formats as empty text, giving "rsaccBndlGrpToAggrIf-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rsaccBndlGrpToAggrIf-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" regardless of parent or tDn.
            return string.Format("None");
        }

        /// <summary>
        /// A public, mutable static array matching the privilege list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declares nodeId as a string with the allowed range "1-16000" and the constant
        /// "defaultValue". LoadFromXml stores the text without checking it.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "pcAggrIf", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn is the only property with AccessType.Naming, which matches its use in MakeRn and in
        /// Meta's "{[TDn]}" template.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template "rsaccBndlGrpToAggrIf-{[TDn]}" has the same shape as MakeRn's output.
        /// The class is OutputOnly, declares no child classes, and lists 14 property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsAccBndlGrpToAggrIf", "infraRsAccBndlGrpToAggrIf", "rsaccBndlGrpToAggrIf-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {  }, new string [] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, NodeIdMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta });

        /// <summary>
        /// Appends mo straight to child without calling SetParentManagedObject on it, unlike the
        /// pMo constructors.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
    }
}
