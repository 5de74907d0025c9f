/*
 * Represents the spanRsSrcToBDDef XML element as a managed object that reads itself from XML and
 * writes itself back. LoadFromXml assigns known attributes to private fields and keeps unknown
 * ones in xtraProperty. It then creates one child per nested element through ClassFactory and
 * recurses into it. WriteXml writes the object's own attributes only under the All option, so any
 * other option gives an element that wraps only what childWriteXml writes. Under Dirty it writes
 * nothing unless IsDirty reports true. The static AciPropertyMeta fields describe each attribute
 * and are gathered into Meta, which declares the class OutputOnly.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property is get-only, so the fields change only through LoadFromXml, and no
    /// setter here touches dirtyMask0.
    /// </summary>
    public class SpanRsSrcToBDDef : ManagedObject
    {
        /// <summary>
        /// Leaves every own field null until LoadFromXml assigns it.
        /// </summary>
        public SpanRsSrcToBDDef()
        {
        }

        /// <summary>
        /// Records pMo as parent and then registers this object with it; pMo must not be null,
        /// because its AddManagedObject is called.
        /// </summary>
        public SpanRsSrcToBDDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The same two privilege names appear again in the Meta declaration at the end of the
        /// class.
        /// </summary>
        public static string[] AccessPrivilege = {
                                                  "admin",
                                                  "tenant-protocol-l2", };

        /// <summary>
        /// Assigns FLD_MASK0 outright rather than OR-ing it in, replacing whatever bits were there;
        /// WriteXml in this class tests no single bit of the mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read from the childAction attribute and written back only under All; it is the one
        /// attribute that propertyIndex does not list.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        public string TType { get { return tType; } }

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
        /// The four low bits, 0xf = 1|2|4|8, all assigned at once by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Maps each of the thirteen attribute names other than childAction to a fixed integer; the
        /// entries are literals and must be extended by hand along with any new attribute.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
        {
            {"dn", 16},
            {"forceResolve", 31},
            {"lcOwn", 30},
            {"modTs", 29},
            {"monPolDn", 28},
            {"rType", 27},
            {"rn", 26},
            {"state", 25},
            {"stateQual", 24},
            {"status", 19},
            {"tCl", 15},
            {"tDn", 14},
            {"tType", 13},
        };

        /// <summary>
        /// Appends without any check: the cast throws InvalidCastException if mo is not an AciBase,
        /// the same object can be added twice, and no parent link is set, unlike the parent
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under this class's own element name; the overload below lets a caller choose
        /// another tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "spanRsSrcToBDDef", option);
        }
        /// <summary>
        /// Under Dirty with a clean object this writes no element at all; in every other case it
        /// writes exactly one start element and its matching end.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute has its own All test, so a new attribute needs one more guarded block
            // written in this same order.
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is taken as the text after the last slash of
                // dn. The pattern strips everything up to that slash, so "uni/tn-a/rssrcToBDDef"
                // gives "rssrcToBDDef". A dn with no slash is used whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
                w.WriteAttributeString("tType", tType);
            }
            // Children come after all attributes, because an XmlWriter accepts attributes only
            // before any content of the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on this element's start tag. The method consumes the attributes and
        /// then, for a non-empty element, reads up to and including its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the reader moves onto the attributes, because IsEmptyElement is
            // meaningful only on the element node; a self-closed element has no end tag to wait
            // for.
            bool skipRead = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are visited in document order, and the rn case below depends on that
            // order.
            while (r.MoveToNextAttribute())
            {
                try {
                    // set the properties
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
                            // An empty rn is rebuilt only if dn was read earlier. With
                            // dn="uni/tn-a/rssrcToBDDef" followed by rn="", rn becomes
                            // "rssrcToBDDef", but if rn="" comes first, dn is still unset and rn
                            // stays empty. The balancing group counts square brackets, so only a
                            // slash at depth zero is cut: "a/rx-[b/c]" yields "rx-[b/c]".
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        default:
                            // Any other attribute is kept as text, keyed by its name passed
                            // through Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached whenever the try block throws, for instance when Add rejects a key
                    // that is already present; assigning through the indexer means a repeated
                    // unknown attribute keeps its last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, and reading on would start
            // consuming the parent's following nodes.
            if (skipRead)
            {
                return;
            }

            // The first Read moves from the last attribute into the element's content. Each
            // child's LoadFromXml consumes through that child's own end tag, so the first
            // EndElement seen here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes are passed over.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory picks the type from the element name. The child joins the list
                // before it is loaded, so if its load throws, it remains in the list partly
                // filled.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal text None whatever the object's state; the format string has no
        /// placeholders, so String.Format returns it unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its attribute name and type, a version,
        /// an access type, two optional numbers, an optional pattern and a list of named values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            new System.Nullable<uint>(0),
            new System.Nullable<uint>(256),
            null,
            new String[] {  },
            new String[] { "0-4294967295" }
            );

        /// <summary>
        /// Only metadata: LoadFromXml accepts any text for forceResolve without checking it against
        /// these names.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
            "ForceResolve", "forceResolve", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "defaultValue", "false", "no", "true", "yes" },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new String[] { "0-4294967295" }
            );

        /// <summary>
        /// The pattern is a four-digit year, a month from 01 to 12, a day, T, an hour from 00 to
        /// 23, minutes and seconds, then an optional three-digit fraction and an optional +hh:mm
        /// offset; never is offered as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new String[] { "defaultValue", "never" },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn", "monPolDn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            new System.Nullable<uint>(0),
            new System.Nullable<uint>(256),
            null,
            new String[] {  },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
            "RType", "rType", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "defaultValue", "local", "mo", "service" },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            new System.Nullable<uint>(0),
            new System.Nullable<uint>(256),
            null,
            new String[] {  },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
            "State", "state", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
            "StateQual", "stateQual", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "default-target", "defaultValue", "mismatch-target", "none" },
            new String[] { "0-4294967295" }
            );

        /// <summary>
        /// Declared ReadWrite, as is TDn. The pattern allows up to three of created, modified and
        /// deleted joined by commas, such as "created,modified", and it also matches the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new String[] {  },
            new String[] { "0-4294967295" }
            );

        /// <summary>
        /// Lists fvBDDef where SpanRsSrcToCtx lists fvCtx.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl", "tCl", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "defaultValue", "fvBDDef", "unspecified" },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn", "tDn", typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            new System.Nullable<uint>(0),
            new System.Nullable<uint>(256),
            null,
            new String[] {  },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
            "TType", "tType", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "all", "defaultValue", "mo", "name" },
            new String[] { "0-4294967295" }
            );

        /// <summary>
        /// Gives the class name, the element name, the rn name rssrcToBDDef, OutputOnly access,
        /// three further class names, the same privileges as AccessPrivilege and all thirteen
        /// property metas, in the same order as propertyIndex.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsSrcToBDDef", "spanRsSrcToBDDef", "rssrcToBDDef",
                    _VersionMeta.Version102j,
                    AciMoMeta.AccessType.OutputOnly,
                    new String[] { "FaultCounts", "FaultInst", "HealthInst" },
                    new String[] { "admin","tenant-protocol-l2" },
                    new AciPropertyMeta[]{  DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});
    }
}
