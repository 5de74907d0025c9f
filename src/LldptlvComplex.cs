/*
 * Models one output-only node in a tree of managed objects, named by a numeric code and id, that
 * can hold child nodes. LoadFromXml is the only path here that sets the private fields: it reads
 * them from the current element's attributes, then builds each nested element through ClassFactory
 * and recurses into it. WriteXml walks the same tree back out, and MakeRn rebuilds the relative
 * name from code and id. The static metadata at the end lists each property, the allowed child
 * classes and the privileges, for use by code that inspects this class.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are used with this. but not declared
    /// here, so they are inherited fields shared with every other ManagedObject subclass.
    /// </summary>
    public class LldptlvComplex : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// Held as ushort, so a code attribute above 65535 makes XmlConvert.ToUInt16 throw, and
        /// LoadFromXml then files the raw text in xtraProperty instead.
        /// </summary>
        private ushort code;
        private uint id;
        private string modTs;

        /// <summary>
        /// The value MarkDirty stores in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// OK
        /// </summary>
        public LldptlvComplex()
        {
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="pMo"></param>
        public LldptlvComplex(ManagedObject pMo)
        {
            // The parent link is set first, then the parent is asked to register this object, so
            // the two sides point at each other once construction ends.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// OK
        /// </summary>
        public override void MarkDirty()
        {
            // Plain assignment, not a bitwise OR, so any bits already in dirtyMask0 are replaced.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// OK
        /// </summary>
        public ushort Code
        {
            get { return this.code; }
        }

        /// <summary>
        /// OK
        /// </summary>
        public uint Id
        {
            get { return this.id; }
        }

        /// <summary>
        /// OK
        /// </summary>
        public string ModTs
        {
            get { return this.modTs; }
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="mo"></param>
        public void AddChild(ManagedObject mo)
        {
            // Only appends to child; unlike the parent constructor it sets no parent link, and the
            // cast throws InvalidCastException if mo is not an AciBase.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="w"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lldptlvComplex", option);
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="w"></param>
        /// <param name="localName"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, so its children are skipped too
            // even if they are dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName); //can be use literal since it's from AciMO.WriteXML
            // Every attribute depends on option == All, so under Dirty an object that is dirty
            // emits only a bare element with its children inside.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("code", System.Xml.XmlConvert.ToString(this.code));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // When rn is empty and dn is not, the pattern strips everything up to the last slash
            // outside square brackets: "a/b-[x/y]/complex-3-id-5" gives "complex-3-id-5", because
            // the slash inside [x/y] sits at nonzero bracket depth and can't end the match.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // Children are written after the attributes and before WriteEndElement, so they nest
            // inside this element, and they get the same option.
            childWriteXml(w, option); //Note: traffic is back downhill, coming terminal node, the Mo class, we're writing to children, nodes' XML in recursively until reach end of tree, then unwind
            w.WriteEndElement();
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="r"></param>
        /// <param name="Acihandle"></param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, because IsEmptyElement is false once the reader
            // sits on an attribute node.
            var isEmpty = r.IsEmptyElement;
            // The handle is stored before any child is built, and the same handle is passed to
            // each child below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (r.Value);
                            break;
                        case "code":
                            this.code = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = (r.Value);
                            break;
                        case "id":
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = (r.Value);
                            break;
                        case "rn":
                            // Uses this.dn, so the fallback only works when the dn attribute came
                            // earlier in the element; if rn comes first and is empty, rn stays
                            // empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = (r.Value);
                            break;
                        default:
                            // Attributes with no field of their own are kept in xtraProperty under
                            // the name passed through Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch, for example XmlConvert.ToUInt32 on "abc" or
                    // ToUInt16 on "70000", lands here and stores the raw text under the same key
                    // by indexer, which overwrites instead of adding.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // A self-closing element has no content or end tag; reading on would pull in the
            // parent's next siblings as children.
            if (isEmpty) return;

            while (r.Read())
            {
                // Children that follow this same pattern consume input through their own end tag,
                // so the first EndElement seen here is this element's.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class through ClassFactory; the cast throws if the
                // created object is not an AciBase.
                var child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <returns></returns>
        public override string MakeRn()
        {
            // With code 3 and id 5 this returns "complex-3-id-5", matching the naming template in
            // Meta.
            return string.Format("complex-{0}-id-{1}", this.code.ToString(), this.id.ToString());
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <returns></returns>
        public string MakePDn()
        {
            // Returns the fixed string "None" regardless of the object's state.
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same seven privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege =  { "access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" };

        /// <summary>
        /// Code and Id are both marked Naming, the two values MakeRn puts into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a date-time such as 2020-01-31T23:59:59 with optional three-digit fraction and
        /// optional +hh:mm offset; the regex is unanchored here.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Seven Lldptlv child classes are permitted, and the property list runs in the same
        /// alphabetical order WriteXml uses for attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldptlvComplex", "lldptlvComplex", "complex-{code}-id-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "LldptlvIp", "LldptlvMac", "LldptlvText", "LldptlvUByte", "LldptlvUInt16", "LldptlvUInt32", "LldptlvUInt64" }, new string[] { "access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" }, new AciPropertyMeta[] { CodeMeta, DnMeta, IdMeta, ModTsMeta, RnMeta, StatusMeta } );

    }

}
