/*
 * Models a host port object whose relative name is hostp- followed by its id in brackets; SatmFabP
 * lists it as a child class, and its own metadata lists none. LoadFromXml copies attributes into
 * string fields, then still builds any child elements it meets through ClassFactory. WriteXml
 * writes the fields back in alphabetical order, deriving rn from dn when rn is empty. No field
 * here is numeric, so every attribute value is stored as text without conversion.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace Calranex.Aci {
    public class SatmHostP : ManagedObject {
        private string childAction;
        private string fabricPort;
        private string id;
        private string modTs;
        private string operSt;
        private const uint FLD_MASK0 = (uint) (0x0000000fu);
        private static Dictionary <string,  int> propertyIndex;
        public SatmHostP () {
        }
        public SatmHostP (ManagedObject pMo) {
            this.SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);
        }
        /// <summary>
        /// Parent registration comes before the id is set, so AddManagedObject sees this object
        /// with a null id; afterwards MakeRn uses the id given here.
        /// </summary>
        public SatmHostP (ManagedObject pMo, string id) {
            this.SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);
            this.id = id;
        }
        public override void MarkDirty () {
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string FabricPort {
            get {
                return this.fabricPort;
            }
        }
        public string Id {
            get {
                return this.id;
            }
        }
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        public string OperSt {
            get {
                return this.operSt;
            }
        }
        public void AddChild (ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }
        public override void WriteXml (XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "satmHostP", option);
        }
        /// <summary>
        /// A clean object in Dirty mode produces nothing; otherwise only All writes attributes, and
        /// the children receive the same option through childWriteXml.
        /// </summary>
        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return ;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("fabricPort", this.fabricPort);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All) {
                // A set rn is written as is, even if it differs from the tail of dn; an empty one
                // becomes that tail. For example, dn sys/satm/fabp-[2/3]/hostp-[7] gives
                // hostp-[7], since the bracketed slash cannot end the stripped prefix.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must start on this element's start tag; attributes are read first, then child
        /// elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml (XmlReader r, AciHandle Acihandle=null) {
            // Checked before MoveToNextAttribute moves off the element, after which IsEmptyElement
            // would read false and an empty element would fall into the child loop.
            bool c = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "fabricPort":
                        this.fabricPort = r.Value;
                        break;
                    case "id":
                        this.id = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "operSt":
                        this.operSt = r.Value;
                        break;
                    // The dn fallback only applies when dn came earlier among the attributes.
                    case "rn":
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // No case here converts text, so the catch guards against the default branch's
                    // Add throwing and stores the raw value through the indexer instead.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (c) {
                return ;
            }
            // Child elements are still loaded even though the metadata names no child classes;
            // each one's type comes from ClassFactory.CreateObject, and it reads up to its own end
            // tag before this loop continues.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Brackets keep any slash in id inside one dn segment: id 7 gives hostp-[7], and a null id
        /// gives hostp-[].
        /// </summary>
        public override string MakeRn () {
            return string.Format("hostp-[{0}]"
            , this.id );
        }
        /// <summary>
        /// Returns the literal text None, not a null reference, since the format has no
        /// placeholders.
        /// </summary>
        public  string MakePDn () {
            return string.Format("None"
            );
        }
        public static string[] AccessPrivilege = new string[] { "access-equipment", "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta FabricPortMeta = new AciPropertyMeta ("FabricPort", "fabricPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta ("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\" + ".([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {"0-4294967295", });
        /// <summary>
        /// Same shape as the operSt list in SatmFabP, except that this one spells the failure state
        /// fail rather than failed.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta ("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "fail", "unknown", "up", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The empty child class list gives SatmHostP no declared children; the seven property
        /// entries follow declaration order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SatmHostP", "satmHostP", "hostp-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"access-equipment", "admin", }, new AciPropertyMeta[] { DnMeta, FabricPortMeta, IdMeta, ModTsMeta, OperStMeta, RnMeta, StatusMeta, });
    }
}
