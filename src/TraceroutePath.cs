/*
 * Holds one traceroute path record as a managed object and moves it to and from XML. LoadFromXml
 * copies the element's attributes into private fields and puts unknown or unparsable ones in
 * xtraProperty. It then builds each nested element through ClassFactory and loads it recursively
 * with the same handle. WriteXml writes the fields back under the same attribute names and then
 * has childWriteXml emit the children, so a loaded tree can be written out again in the same
 * shape. The static meta objects describe each attribute's type, access and pattern, and MakeRn
 * builds the relative name from id.
 */
namespace Calranex.Aci {

    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions; 

    public class TraceroutePath : ManagedObject {

        private string childAction;
        private string flags;
        /// <summary>
        /// Naming value: MakeRn formats it into the relative name, and LoadFromXml fills it with
        /// XmlConvert.ToByte, so it can only hold 0 to 255.
        /// </summary>
        private byte id;
        private string modTs;
        private string type;
        private const uint FLD_MASK0 = 0x0fu;
        private static Dictionary<string, int> propertyIndex; 

        /// <summary>
        /// Lists the same four names as the accessPrivilege array in Meta, but the two arrays are
        /// separate objects, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin","fabric-protocol-util","tenant-ext-connectivity-util","tenant-protocol-util" }; 

        public TraceroutePath() {
        }

        /// <summary>
        /// Sets this object's parent first and then registers it among the parent's children;
        /// AddChild below does only the second step, for another object, and never sets that
        /// object's parent.
        /// </summary>
        public TraceroutePath(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Assigns rather than ORs, so the mask becomes exactly 0x0f whatever bits were set
            // before.
            this.dirtyMask0 = TraceroutePath.FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public string Flags { get { return flags; } }
        public byte Id { get { return id; } }
        public string ModTs { get { return modTs; } }
        public string Type { get { return type; } }

        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "traceroutePath", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that is not dirty is skipped entirely, children
            // included, because the return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for the All option; any other option that passes the
            // check above emits a bare element that still wraps the children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("flags", flags);
                w.WriteAttributeString("id", XmlConvert.ToString(id));
                w.WriteAttributeString("modTs", modTs);
                // When rn is empty but dn is set, the regex strips everything up to the last slash
                // outside square brackets, using a .NET balancing group to track bracket depth:
                // "uni/tn-[a/b]" gives "tn-[a/b]", since the slash inside the brackets fails the
                // (?(d)(?!)) test.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("type", type);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because while the reader sits on an
            // attribute IsEmptyElement reports false, and the child loop would then run on past
            // this element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "flags":
                            flags = r.Value;
                            break;
                        case "id":
                            id = XmlConvert.ToByte(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only if dn has already been read, so an empty rn
                            // attribute that comes before dn leaves rn empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a capitalised key.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception from the switch, such as ToByte rejecting the id text or the
                    // Add above failing, lands here; the indexer assignment keeps the raw text
                    // instead of dropping the attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Each child's own LoadFromXml reads through to its end tag, so the first EndElement
            // seen here closes this element; text, whitespace and other node types are passed
            // over.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    // The child is listed before it loads, and it receives the same handle as this
                    // object.
                    child.Add(childObject);
                    childObject.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn() {
            // For id 7 this gives "path-7", matching the path-{id} template in Meta.
            return string.Format("path-{0}", id.ToString());
        }

        public string MakePDn() {
            // Returns the literal text "None" whatever the object's state.
            return "None";
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            name: "Dn",
            xmlAttribute: "dn",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: 0,
            maxLength: 256,
            pattern: null,
            valueSet: new string[] {},
            range: new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The pattern allows "complete" zero or one time.
        /// </summary>
        public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta(
            name: "Flags",
            xmlAttribute: "flags",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: "(complete){0,1}",
            valueSet: new string[] {},
            range: new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Id is the only property here with Naming access, and it is the value substituted into
        /// the rn template.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            name: "Id",
            xmlAttribute: "id",
            type: typeof(byte),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.Naming,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] {},
            range: new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The pattern expects year-month-day, a T, then hours:minutes:seconds, an optional
        /// three-digit fraction and an optional +hh:mm offset; defaultValue and never are also
        /// listed as values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            name: "ModTs",
            xmlAttribute: "modTs",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet: new string[] { "defaultValue", "never" },
            range: new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            name: "Rn",
            xmlAttribute: "rn",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: 0,
            maxLength: 256,
            pattern: null,
            valueSet: new string[] {},
            range: new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Takes up to three of created, modified and deleted, comma separated; it is the only
        /// ReadWrite property in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            name: "Status",
            xmlAttribute: "status",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            valueSet: new string[] {},
            range: new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The value set lists internal, external and defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta(
            name: "Type",
            xmlAttribute: "type",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { "defaultValue", "external", "internal" },
            range: new string[] { "0-4294967295" }
        );

        /// <summary>
        /// An OutputOnly class whose only listed child class is TracerouteNode; propertyMeta lists
        /// all seven property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            classId: "TraceroutePath",
            xmlTag: "traceroutePath",
            rn: @"path-{id}",
            minVersion: _VersionMeta.Version102j,
            accessType: AciMoMeta.AccessType.OutputOnly,
            childClassId: new string[] { "TracerouteNode" },
            accessPrivilege: new string[] { "admin", "fabric-protocol-util", "tenant-ext-connectivity-util", "tenant-protocol-util" },
            propertyMeta: new AciPropertyMeta[] {DnMeta, FlagsMeta, IdMeta, ModTsMeta, RnMeta, StatusMeta, TypeMeta}
        );
    }
}
