/*
 * Maps one filter-graph attachment relation to and from XML. LoadFromXml fills private fields from
 * a reader's attributes and builds children through ClassFactory, and WriteXml emits them as a
 * vzRsFiltGraphAtt element. GraphName is the only property callers can set; its setter validates
 * the value and raises bit 4 of dirtyMask0 so that a Dirty-mode write includes it. Unknown or
 * unparsable attributes are kept in xtraProperty and written back. The static metas describe each
 * attribute and give the relation the fixed rn rsFiltGraphAtt.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{

/** 
 * Filter Graph attached to this filter graph connector.
 */
public class VzRsFiltGraphAtt : ManagedObject {
        /// <summary>
        /// Values filled by LoadFromXml; apart from graphName none has a public setter, and most
        /// reach XML only when WriteXml runs with the All option.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string graphName;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16; text that is not numeric or lies outside 0 to 65535
        /// ends up in xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit 4 tracks graphName; bits 0 to 3 are tested inline in WriteXml for dn, rn, status and
        /// the extra properties.
        /// </summary>
        private const uint FLD_MASK0_GRAPHNAME = 1U << 4;
        /// <summary>
        /// The five tracked bits together, 0x1F or 31, which MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = (1U << 0) | (1U << 1) | (1U << 2) | (1U << 3) | (1U << 4);

        private static Dictionary<string, int> propertyIndex;

        /** 
         * Constructor to create new local managed object, users shall use this to create new local managed object.
         */
        public VzRsFiltGraphAtt(): base() {
        }

        /** 
         * Constructor used by internal SDK framework to store retrieved data.
         */
        public VzRsFiltGraphAtt(ManagedObject pMo)
            : base() {
            // The parent is recorded before this object is added to it; pMo must be non-null
            // because AddManagedObject is called on it directly.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the mask with all tracked bits, so the next Dirty-mode write includes every
        /// writable attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction;}
        }

        public string ForceResolve {
            get { return forceResolve;}
        }

        /// <summary>
        /// The pattern allows 0 to 16 characters, so an empty name is valid;
        /// RegularExpressionAttribute also lets null pass.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string GraphName {
            get { return graphName;}
            set { 
                // Throws ValidationException before anything changes, so a 17-character name or
                // one with a space leaves the field and the dirty bit as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "GraphName" });
                // Only a successful set marks graphName for a Dirty-mode write.
                dirtyMask0 |= FLD_MASK0_GRAPHNAME;
                graphName = value;
            }
        }

        public string LcOwn {
            get { return lcOwn;}
        }

        public string ModTs {
            get { return modTs;}
        }

        public string MonPolDn {
            get { return monPolDn;}
        }

        public string RType {
            get { return rType;}
        }

        public string State {
            get { return state;}
        }

        public string StateQual {
            get { return stateQual;}
        }

        public string TCl {
            get { return tCl;}
        }

        public string TContextDn {
            get { return tContextDn;}
        }

        public string TDn {
            get { return tDn;}
        }

        public string TRn {
            get { return tRn;}
        }

        public string TType {
            get { return tType;}
        }

        public ushort Uid {
            get { return uid;}
        }

        public void AddChild(ManagedObject mo) {
            // The explicit cast is needed because the child list holds AciBase items.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the fixed element name vzRsFiltGraphAtt, matching Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzRsFiltGraphAtt", option);
        }

        /// <summary>
        /// All writes every attribute, Dirty only those whose bit is set, and any other option
        /// writes dn, graphName, rn, status and the extra properties but skips the read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // An unchanged object in Dirty mode produces no element and its children are skipped.
            if(option ==  WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 0)) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            // graphName is the only writable relation attribute here and sits between forceResolve
            // and lcOwn, in the same order Meta lists it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_GRAPHNAME) != 0)
            {
                w.WriteAttributeString("graphName", graphName);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 1)) != 0)
            {
                // An unset rn is derived from dn by stripping everything through the last slash
                // that lies outside square brackets; for 'uni/tn-t1/x-[a/b]' the result is
                // 'x-[a/b]', and a dn without such a slash is returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 2)) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tContextDn", tContextDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tRn", tRn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
            // Left out when a raw 'Uid' text was kept in xtraProperty after a failed parse, since
            // the loop below already writes it as uid.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Keys are passed through Utils.FirstCharLower for output, after being stored through
            // Utils.FirstCharUpper on load.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 3)) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written with the same option inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, since IsEmptyElement is false while the reader
            // sits on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is parsed in its own try, so one failure does not stop the others.
            while (r.MoveToNextAttribute())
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
                        case "graphName":
                            graphName = r.Value;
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
                            // An empty rn is rebuilt from dn only if dn was read earlier in
                            // attribute order; otherwise it stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "uid":
                            // A value like '-1' or '65536' throws here, and the catch stores the
                            // raw text under 'Uid' instead.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // A repeated key makes Add throw; the catch then replaces the stored
                            // value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Keeps any attribute whose handling failed as plain text in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // An empty element has no children and no end tag to read past.
            if (empty)
                return;
            // Each child's LoadFromXml must read its own subtree through its end tag, as this
            // method does, so the first end tag seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Skips text, whitespace and comments.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class; the child is added to this object before it
                // loads its own attributes and children.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal text None; this class has no MakeRn, and Meta gives the rn as the
        /// fixed string rsFiltGraphAtt.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Mirrors the privilege array passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] 
        {
            "",
        };
        /// <summary>
        /// Metadata for dn; the entries below follow the same argument layout, each with its own
        /// keyword list or pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// ReadWrite access here corresponds to the public GraphName setter, and the pattern is the
        /// setter's RegularExpression without anchors.
        /// </summary>
        public static readonly AciPropertyMeta GraphNameMeta = new AciPropertyMeta("GraphName", "graphName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example 'modified,deleted'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Unlike vzRsFiltAtt, the allowed target class keywords here include vnsInTerm.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "unspecified", "vnsInTerm" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The rn template has no placeholder, so every instance under one parent gets the same rn;
        /// the property metas follow WriteXml's attribute order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRsFiltGraphAtt", "vzRsFiltGraphAtt", "rsFiltGraphAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "" },
                new AciPropertyMeta[] { DnMeta, ForceResolveMeta, GraphNameMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, UidMeta });
    }
}
