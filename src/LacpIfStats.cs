/*
 * Holds a set of read-only unsigned 64-bit counters plus text fields, filled from the attributes
 * of one XML element and written back as a "lacpIfStats" element. LoadFromXml parses known
 * attributes into private fields and puts unknown or unparseable ones into xtraProperty. It then
 * builds nested child objects through ClassFactory until the element closes. WriteXml emits every
 * attribute only under WriteXmlOption.All, then writes the children inside the same element. The
 * static meta objects at the end list the property names, types and value ranges in the same order
 * as propertyIndex.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class LacpIfStats : ManagedObject
    {
        public LacpIfStats() {}

        /// <summary>
        /// Attaches the new object to its parent in both directions: the parent link is set first,
        /// then the parent registers this object among its children.
        /// </summary>
        public LacpIfStats(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // Normal Property
        private string childAction;
        /// <summary>
        /// Counter fields have getters only, so they stay zero until LoadFromXml parses a matching
        /// attribute.
        /// </summary>
        private ulong errPktRcvd;
        private ulong markerRcvd;
        private ulong markerRspRcvd;
        private ulong markerRspSent;
        private ulong markerSent;
        /// <summary>
        /// Kept as the raw attribute text; ModTsMeta allows a date-time pattern or the value
        /// "never", but nothing here checks it.
        /// </summary>
        private string modTs;
        private ulong pduRcvd;
        private ulong pduSent;

        // Naming Property
        // To make pDN, all property should be avaliable.

        // Property bitmask
        // Do not modify below this line. Except Macro Area.
        private const uint FLD_MASK0   = 0x0000000F;
        /// <summary>
        /// Maps the eleven property names to positions 0 to 10, in alphabetical order, matching the
        /// order of the property metas in Meta.
        /// </summary>
        static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
        {
            {"Dn",0},{"ErrPktRcvd",1},{"MarkerRcvd",2},{"MarkerRspRcvd",3},{"MarkerRspSent",4},{"MarkerSent",5},{"ModTs",6},{"PduRcvd",7},
            {"PduSent",8},{"Rn",9},{"Status",10},
        };
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so dirtyMask0 becomes exactly 0xF (the low four bits) and
            // any other bits it held are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get {return childAction;}
            
        }

        public ulong ErrPktRcvd
        {
            get {return errPktRcvd;}
            
        }

        public ulong MarkerRcvd
        {
            get {return markerRcvd;}
            
        }

        public ulong MarkerRspRcvd
        {
            get {return markerRspRcvd;}
            
        }

        public ulong MarkerRspSent
        {
            get {return markerRspSent;}
            
        }

        public ulong MarkerSent
        {
            get {return markerSent;}
            
        }

        public string ModTs
        {
            get {return modTs;}
            
        }

        public ulong PduRcvd
        {
            get {return pduRcvd;}
            
        }

        public ulong PduSent
        {
            get {return pduSent;}
            
        }

        /// <summary>
        /// Appends to the child list without setting the child's parent, unlike the ManagedObject
        /// constructor.
        /// </summary>
        public void AddChild( ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Supplies the default element name so callers can write the object without knowing
            // its XML tag.
            WriteXml(w, @"lacpIfStats", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // In Dirty mode an object that IsDirty reports as clean writes nothing at all,
            // including its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()){
                return;
            }

            w.WriteStartElement(localName);
            // Any option other than All skips every attribute, so the element is written bare and
            // only wraps its children.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All)
            {
                // XmlConvert formats the ulong in invariant culture, e.g. 1234 becomes "1234",
                // which XmlConvert.ToUInt64 reads back unchanged in LoadFromXml.
                w.WriteAttributeString("errPktRcvd", XmlConvert.ToString(errPktRcvd));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("markerRcvd", XmlConvert.ToString(markerRcvd));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("markerRspRcvd", XmlConvert.ToString(markerRspRcvd));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("markerRspSent", XmlConvert.ToString(markerRspSent));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("markerSent", XmlConvert.ToString(markerSent));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pduRcvd", XmlConvert.ToString(pduRcvd));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pduSent", XmlConvert.ToString(pduSent));
            }
            if(option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the regex removes everything up to the last
                // slash that is not inside square brackets. The group d is pushed on each "[" and
                // popped on each "]", and (?(d)(?!)) rejects any end point with an open bracket.
                // For dn "a/b-[x/y]/ifstats", the slash inside the brackets is rejected and
                // "a/b-[x/y]/" is stripped, leaving "ifstats".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children are written after the attributes and before the end tag, with the same
            // option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute node IsEmptyElement returns false.
            var IsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while( r.MoveToNextAttribute() ) {
                // XmlConvert.ToUInt64 throws on text such as "-1", "abc" or a value above
                // ulong.MaxValue. The catch then stores the raw text in xtraProperty and leaves
                // the field at its previous value.
                try {
                switch (r.Name)
                {
                    case @"childAction":
                        childAction = r.Value;
                        break;
                    case @"dn":
                        dn = r.Value;
                        break;
                    case @"errPktRcvd":
                        errPktRcvd = XmlConvert.ToUInt64(r.Value);
                        break;
                    case @"markerRcvd":
                        markerRcvd = XmlConvert.ToUInt64(r.Value);
                        break;
                    case @"markerRspRcvd":
                        markerRspRcvd = XmlConvert.ToUInt64(r.Value);
                        break;
                    case @"markerRspSent":
                        markerRspSent = XmlConvert.ToUInt64(r.Value);
                        break;
                    case @"markerSent":
                        markerSent = XmlConvert.ToUInt64(r.Value);
                        break;
                    case @"modTs":
                        modTs = r.Value;
                        break;
                    case @"pduRcvd":
                        pduRcvd = XmlConvert.ToUInt64(r.Value);
                        break;
                    case @"pduSent":
                        pduSent = XmlConvert.ToUInt64(r.Value);
                        break;
                    case @"rn":
                        // The rn fallback reads the dn field, so it only works when the dn
                        // attribute comes before rn in the element. Otherwise an empty rn stays
                        // empty.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case @"status":
                        status = r.Value;
                        break;
                    default:
                        // Attributes with no matching case are kept as extra properties under a
                        // name with a capitalised first letter.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // The indexer assignment overwrites any entry already stored under that name, so a
                // failed attribute ends up there whether or not the default branch added it first.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            // A self-closing element has no content, and calling Read here would move into the
            // following sibling nodes.
            if(IsEmptyElement) return;
            // Each nested element becomes a child object chosen by its tag name and is added to
            // the list before it loads itself. The loop assumes the child's LoadFromXml consumes
            // its own subtree, so the next EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        // Method for creating the pDN
        public string MakePDn()
        {
            // String.Format with no arguments returns the text unchanged, so the result is always
            // the literal "None".
            return String.Format("None");
        }

        // Versioning Supports
        public static string[] AccessPrivilege = new string[] {"access-protocol-l2","admin","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"};
        // For Property DN,

        // Abstract : “Managed object distinguished name.  Mo path that uniquely represents the object in the system.

        //            example: topology/pod-1/node-1001/local/svc-policyelem-id-0/ObjectInstEncap-[vlan-1000]/rtdOverride-1”

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property ErrPktRcvd,

        // Abstract : “Err PDUs Received Count”

        public static readonly AciPropertyMeta ErrPktRcvdMeta = new AciPropertyMeta("ErrPktRcvd", "errPktRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property MarkerRcvd,

        // Abstract : “Marker Info PDUs Received”

        public static readonly AciPropertyMeta MarkerRcvdMeta = new AciPropertyMeta("MarkerRcvd", "markerRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property MarkerRspRcvd,

        // Abstract : “Marker Info Response PDUs Received”

        public static readonly AciPropertyMeta MarkerRspRcvdMeta = new AciPropertyMeta("MarkerRspRcvd", "markerRspRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property MarkerRspSent,

        // Abstract : “Marker Info Response PDUs Sent”

        public static readonly AciPropertyMeta MarkerRspSentMeta = new AciPropertyMeta("MarkerRspSent", "markerRspSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property MarkerSent,

        // Abstract : “Marker Info PDUs Sent”

        public static readonly AciPropertyMeta MarkerSentMeta = new AciPropertyMeta("MarkerSent", "markerSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property ModTs,

        // Abstract : “The timestamp of when the object was created or when properties of the object were last modified.  In cases where multiple writers of a particular object are writing to a property, the timestamp will reflect the latest write to the property.”

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string [] {"0-4294967295"}
        );
        // For Property PduRcvd,

        // Abstract : “PDUs Received Count”

        public static readonly AciPropertyMeta PduRcvdMeta = new AciPropertyMeta("PduRcvd", "pduRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property PduSent,

        // Abstract : “PDUs Sent”

        public static readonly AciPropertyMeta PduSentMeta = new AciPropertyMeta("PduSent", "pduSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property Rn,

        // Abstract : “Relative name of an object within the context of its parent object”

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property Status,

        // Abstract : “generic state indicator, can be populated by internal validation/resolution engines.”

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string [] {"0-4294967295"}
        );

        // Meta Initialization
        public static readonly AciMoMeta Meta = new AciMoMeta("LacpIfStats", "lacpIfStats", "ifstats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},
            new string [] {"access-protocol-l2","admin","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"},
            new AciPropertyMeta[]
            {
                DnMeta, ErrPktRcvdMeta, MarkerRcvdMeta, MarkerRspRcvdMeta, MarkerRspSentMeta, MarkerSentMeta, ModTsMeta, PduRcvdMeta, PduSentMeta, RnMeta, StatusMeta, 
            });
    }
}
