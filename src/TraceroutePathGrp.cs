/*
 * Holds a traceroute path group as a managed object that carries an id, a modification timestamp
 * and a child action besides dn, rn and status. LoadFromXml fills these from attributes, puts
 * unknown or unparsable ones in xtraProperty, then builds and loads each nested element through
 * ClassFactory. Meta names TraceroutePath as its child class. WriteXml reverses the load, writing
 * attributes for the All option and then the children through childWriteXml. MakeRn names the
 * group pgrp- followed by its id.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions; 

    public class TraceroutePathGrp : ManagedObject {

        private string childAction;
        private byte id;
        private string modTs;
        private const uint FLD_MASK0 = 0x0fu;

        /// <summary>
        /// Holds the same four names as the accessPrivilege array in Meta, but as a separate array,
        /// so a change to one does not reach the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin","fabric-protocol-util","tenant-ext-connectivity-util","tenant-protocol-util" }; 

        public TraceroutePathGrp() {
        }

        /// <summary>
        /// Sets the parent before registering with it; AddChild below never sets a parent.
        /// </summary>
        public TraceroutePathGrp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Assigns the whole value, so earlier dirty bits are replaced by exactly 0x0f.
            this.dirtyMask0 = TraceroutePathGrp.FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public byte Id { get { return id; } }
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Adds the object to the child list through a cast to AciBase; the added object's parent
        /// is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "traceroutePathGrp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under the Dirty option writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Only the All option writes attributes; otherwise the element appears bare around its
            // children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("id", XmlConvert.ToString(id));
                w.WriteAttributeString("modTs", modTs);
                // Same rule as on load: "a/b/pgrp-2" becomes "pgrp-2", the text after the last
                // slash outside brackets; if dn is empty as well, the empty rn is written as it
                // is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be taken before MoveToNextAttribute, since on an attribute node IsEmptyElement
            // is false and the read loop below would consume nodes past this element.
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
                        case "id":
                            // Id values that are not 0 to 255 throw here, and the catch stores the
                            // raw text in xtraProperty instead.
                            id = XmlConvert.ToByte(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Works only if dn came earlier in the attribute order; otherwise an
                            // empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Catches a failed ToByte or a failed Add, storing the raw value by indexer so
                    // the attribute is not lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Returns at the first EndElement, which is this element's own because each child's
            // LoadFromXml consumes its own subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn() {
            // Gives "pgrp-3" for id 3, matching the pgrp-{id} template in Meta.
            return string.Format("pgrp-{0}", id.ToString());
        }

        public string MakePDn() {
            // Always returns the literal "None".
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
        /// The only Naming property, and the value substituted into the rn template.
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
        /// Same timestamp pattern and value set as ModTs on TraceroutePath.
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
        /// Up to three comma-separated values from created, modified and deleted; the only
        /// ReadWrite property here.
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
        /// Lists all five property metas above, and names TraceroutePath as the one child class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            classId: "TraceroutePathGrp",
            xmlTag: "traceroutePathGrp",
            rn: @"pgrp-{id}",
            minVersion: _VersionMeta.Version102j,
            accessType: AciMoMeta.AccessType.OutputOnly,
            childClassId: new string[] { "TraceroutePath" },
            accessPrivilege: new string[] { "admin", "fabric-protocol-util", "tenant-ext-connectivity-util", "tenant-protocol-util" },
            propertyMeta: new AciPropertyMeta[] {DnMeta, IdMeta, ModTsMeta, RnMeta, StatusMeta}
        );
    }
}
