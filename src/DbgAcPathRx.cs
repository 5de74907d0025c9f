/*
 * Holds one record of admitted and dropped byte and packet counts for a path between a source node
 * and a destination node, and moves that record to and from XML. LoadFromXml fills the private
 * fields from a reader's attributes and keeps unknown or unparsable attributes in xtraProperty. It
 * then builds each nested element through ClassFactory and loads it recursively into child.
 * WriteXml emits the same attributes under one element name and hands nested objects to
 * childWriteXml. The fields have only getters, so in this class they change only through
 * LoadFromXml, and the static metadata at the end describes each attribute and the naming pattern
 * that MakeRn reproduces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Relies on inherited state (dn, rn, status, child, xtraProperty, dirtyMask0), which both
    /// serialisation methods read or fill alongside the fields declared here.
    /// </summary>
    public class DbgAcPathRx : ManagedObject
    {
        /// <summary>
        /// These counters are parsed with XmlConvert.ToUInt64, so text that is negative, fractional
        /// or beyond ulong range fails and leaves the field at its previous value, which is zero on
        /// a new object.
        /// </summary>
        private ulong admitB;
        private ulong admitP;
        private ulong admitTotB;
        private ulong admitTotP;
        private string childAction;
        private ulong dropB;
        private ulong dropP;
        private ulong dropTotB;
        private ulong dropTotP;
        private string dstNodeId;
        private string dstNodeId2;
        private string firstCollTs;
        private string lastCollTs;
        private string lcOwn;
        private string modTs;
        private string pathDn;
        private string pathType;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 and written back the same way, so it round-trips as a
        /// decimal between 0 and 4294967295.
        /// </summary>
        private uint seqNo;
        /// <summary>
        /// Together with dstNodeId, this supplies the two values MakeRn places into the relative
        /// name.
        /// </summary>
        private string srcNodeId;
        private string srcNodeId2;
        /// <summary>
        /// The value MarkDirty stores into dirtyMask0, which sets the low four bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0FU;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves the object with no parent and every field at its default: numbers zero and
        /// strings null.
        /// </summary>
        public DbgAcPathRx() { }

        /// <summary>
        /// Links both ways: the parent pointer is set first, then the parent lists this object; pMo
        /// must not be null, since its AddManagedObject is called.
        /// </summary>
        public DbgAcPathRx(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0 rather than adding bits to whatever was
        /// already set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// These are read-only views with no setters, so in this class the backing fields are
        /// assigned only while LoadFromXml reads attributes.
        /// </summary>
        public ulong AdmitB { get { return admitB; } }
        public ulong AdmitP { get { return admitP; } }
        public ulong AdmitTotB { get { return admitTotB; } }
        public ulong AdmitTotP { get { return admitTotP; } }
        /// <summary>
        /// Unlike the other properties, this one is visible only to derived types and the same
        /// assembly, though WriteXml still emits the value as the childAction attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ulong DropB { get { return dropB; } }
        public ulong DropP { get { return dropP; } }
        public ulong DropTotB { get { return dropTotB; } }
        public ulong DropTotP { get { return dropTotP; } }
        public string DstNodeId { get { return dstNodeId; } }
        public string DstNodeId2 { get { return dstNodeId2; } }
        public string FirstCollTs { get { return firstCollTs; } }
        public string LastCollTs { get { return lastCollTs; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string PathDn { get { return pathDn; } }
        public string PathType { get { return pathType; } }
        public UInt32 SeqNo { get { return seqNo; } }
        public string SrcNodeId { get { return srcNodeId; } }
        public string SrcNodeId2 { get { return srcNodeId2; } }

        /// <summary>
        /// The cast makes an argument that is not an AciBase throw InvalidCastException before
        /// anything is added; no duplicate check is made.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "dbgAcPathRx", the same XML name given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgAcPathRx", option);
        }

        /// <summary>
        /// With Dirty and a clean object, nothing is written, not even an empty element. Every
        /// attribute is guarded by option == All, so with Dirty on a dirty object only the bare
        /// element and its children appear. Attributes go out in alphabetical order, with dn, rn
        /// and status from the base class placed among this class's fields.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // XmlConvert renders the counters as invariant-culture decimals, which matches the
                // XmlConvert.ToUInt64 parse in LoadFromXml.
                w.WriteAttributeString("admitB", XmlConvert.ToString(admitB));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitP", XmlConvert.ToString(admitP));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTotB", XmlConvert.ToString(admitTotB));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTotP", XmlConvert.ToString(admitTotP));
            }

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
                w.WriteAttributeString("dropB", XmlConvert.ToString(dropB));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropP", XmlConvert.ToString(dropP));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTotB", XmlConvert.ToString(dropTotB));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTotP", XmlConvert.ToString(dropTotP));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dstNodeId", dstNodeId);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dstNodeId2", dstNodeId2);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("firstCollTs", firstCollTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollTs", lastCollTs);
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
                w.WriteAttributeString("pathDn", pathDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pathType", pathType);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is unset but dn is known, the pattern strips everything up to the last
                // slash. For example, dn "topology/pod-1/pathRx-101-to-102" gives rn
                // "pathRx-101-to-102". A dn with no slash is written as is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("seqNo", XmlConvert.ToString(seqNo));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("srcNodeId", srcNodeId);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("srcNodeId2", srcNodeId2);
            }

            // status is a base-class member; LoadFromXml reads the attribute of the same name back
            // into it.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children are written inside this element before it is closed, and the same option is
            // passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads all attributes first; unless the element was self-closing, it then reads every
        /// nested element up to the matching end tag, leaving the reader on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            // Set before anything is read so that the same handle can be passed on to each nested
            // child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception from a numeric parse or from xtraProperty.Add lands in the catch,
                // which stores the raw text under the same key the default case builds. For
                // admitB="-1", the parse throws, admitB keeps its old value and the text "-1" goes
                // into xtraProperty, so one malformed attribute never stops the rest from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "admitB":
                            admitB = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitP":
                            admitP = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitTotB":
                            admitTotB = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitTotP":
                            admitTotP = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        // dn must come before rn in the attribute order for the rn fallback below
                        // to see it.
                        case "dn":
                            dn = r.Value;
                            break;

                        case "dropB":
                            dropB = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropP":
                            dropP = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropTotB":
                            dropTotB = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropTotP":
                            dropTotP = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dstNodeId":
                            dstNodeId = r.Value;
                            break;

                        case "dstNodeId2":
                            dstNodeId2 = r.Value;
                            break;

                        case "firstCollTs":
                            firstCollTs = r.Value;
                            break;

                        case "lastCollTs":
                            lastCollTs = r.Value;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "pathDn":
                            pathDn = r.Value;
                            break;

                        case "pathType":
                            pathType = r.Value;
                            break;

                        case "rn":
                            // An empty rn is derived from dn only if dn was already read earlier
                            // in this loop; otherwise rn stays empty. The pattern cuts at the last
                            // slash not enclosed in square brackets, so dn
                            // "uni/a[x/y]/pathRx-1-to-2" gives "pathRx-1-to-2", while for dn
                            // "uni/b[x/y]" the bracketed slash is skipped and rn becomes "b[x/y]".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "seqNo":
                            seqNo = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "srcNodeId":
                            srcNodeId = r.Value;
                            break;

                        case "srcNodeId2":
                            srcNodeId2 = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        default :
                            // Add throws when the key is already present; the catch then
                            // overwrites through the indexer, so the last value seen for a key
                            // wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmpty)
                return;
            // Text, comments and whitespace are skipped, and the first end tag met at this level
            // ends the load. Each nested child reads through its own end tag in its recursive
            // call, so the next EndElement seen here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the concrete type, and the object joins child before it
                // loads, so a failure inside its load still leaves it in the list.
                AciBase mo = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Formats the two naming fields into the relative name: srcNodeId "101" and dstNodeId
        /// "102" give "pathRx-101-to-102". Null fields format as empty text, giving "pathRx--to-".
        /// This is the same shape as the rn template in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("pathRx-{0}-to-{1}", srcNodeId, dstNodeId);
        }

        /// <summary>
        /// Returns the fixed text "None" and reads no field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same five role names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops" };

        /// <summary>
        /// Each entry pairs a property name with its XML attribute name, CLR type and access kind;
        /// these attribute names are the ones WriteXml and LoadFromXml use.
        /// </summary>
        public static readonly AciPropertyMeta AdmitBMeta = new AciPropertyMeta("AdmitB", "admitB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitPMeta = new AciPropertyMeta("AdmitP", "admitP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTotBMeta = new AciPropertyMeta("AdmitTotB", "admitTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTotPMeta = new AciPropertyMeta("AdmitTotP", "admitTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropBMeta = new AciPropertyMeta("DropB", "dropB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTotBMeta = new AciPropertyMeta("DropTotB", "dropTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTotPMeta = new AciPropertyMeta("DropTotP", "dropTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This entry and SrcNodeIdMeta are the only Naming entries, matching the two fields MakeRn
        /// places into the relative name. Both list the range 1-16000, while the "2" variants allow
        /// 0-16000.
        /// </summary>
        public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
        public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] {"0-16000"  });
        /// <summary>
        /// The pattern accepts text of the form YYYY-MM-DDTHH:MM:SS, with month 01-12, day 00-31
        /// and hour 00-23, optionally followed by three fractional digits and a +HH:MM offset.
        /// LastCollTs and ModTs use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PathDnMeta = new AciPropertyMeta("PathDn", "pathDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
        public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] {"0-16000"  });
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted separated by commas,
        /// such as "created,modified", and it also matches empty text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class to the XML name "dbgAcPathRx", the rn template that MakeRn fills,
        /// OutputOnly access, the privilege list and the full property list. That list includes Dn,
        /// Rn and Status but not ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcPathRx", "dbgAcPathRx", "pathRx-{srcNodeId}-to-{dstNodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DbgAcTrailRx" }, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops" }, new AciPropertyMeta[] { AdmitBMeta, AdmitPMeta, AdmitTotBMeta, AdmitTotPMeta, DnMeta, DropBMeta, DropPMeta, DropTotBMeta, DropTotPMeta, DstNodeIdMeta, DstNodeId2Meta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, ModTsMeta, PathDnMeta, PathTypeMeta, RnMeta, SeqNoMeta, SrcNodeIdMeta, SrcNodeId2Meta, StatusMeta });
    }
}
