/*
 * Holds the fields of one vzAnyDef element and moves them to and from XML. Nothing here can be
 * changed from outside: values arrive through LoadFromXml, or for anyDn through the two-argument
 * constructor. WriteXml emits attributes only for WriteXmlOption.All. MakeRn builds this object's
 * name segment from anyDn. MakePDn returns "anydefcont", the rn that VzAnyDefCont.Meta declares
 * for the container that lists VzAnyDef as its child class.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Text.RegularExpressions;


    public class VzAnyDef : ManagedObject {
        private string anyDn;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;

        /// <summary>
        /// Four bits, 0x001 through 0x008, assigned together by MarkDirty; WriteXml here tests none
        /// of them directly.
        /// </summary>
        private const uint FLD_MASK0 = 0x00fu;

        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {
        };

        /// <summary>
        /// Leaves anyDn null, so MakeRn gives "anydef-[]" until LoadFromXml supplies an anyDn
        /// attribute.
        /// </summary>
        public VzAnyDef() {
        }


        public VzAnyDef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// anyDn is the naming property (AccessType.Naming in AnyDnMeta) and has no setter, so this
        /// constructor and LoadFromXml are the only places that assign it; pMo must not be null.
        /// </summary>
        public VzAnyDef(ManagedObject pMo, string anyDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.anyDn = anyDn;
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        public string AnyDn {
            get {
               return this.anyDn;
            }
        }

        protected internal string ChildAction {
            get {
               return this.childAction;
            }
        }

        public string Descr {
            get {
               return this.descr;
            }
        }

        public string LcOwn {
            get {
               return this.lcOwn;
            }
        }

        public string ModTs {
            get {
               return this.modTs;
            }
        }

        public string Name {
            get {
               return this.name;
            }
        }

        /// <summary>
        /// Appends mo without setting its parent or checking its class.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzAnyDef", option);
        }

        /// <summary>
        /// Every attribute, including dn and anyDn, is gated on All. With Dirty, a dirty object is
        /// written as a bare element holding only its children, and any other option gives the same
        /// shape.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("anyDn", this.anyDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                // Example: an empty rn with dn "uni/tn-x/anydefcont/anydef-[uni/tn-a/any]" is
                // written as "anydef-[uni/tn-a/any]", because the slashes inside the brackets do
                // not end the stripped prefix.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Parses like VzAny.LoadFromXml. Attributes come first, and each known one is copied as
        /// text with no format check while the others go to xtraProperty. Then one ClassFactory
        /// child is created per nested element until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first because IsEmptyElement is false once the reader moves onto an
            // attribute.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Any exception raised in the switch sends the attribute's raw text to
                // xtraProperty through the catch.
                try {
                switch(r.Name) {
                case "anyDn":
                    this.anyDn = r.Value;
                    break;
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "descr":
                    this.descr = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "lcOwn":
                    this.lcOwn = r.Value;
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "name":
                    this.name = r.Value;
                    break;
                case "rn":
                    // The derived rn relies on dn having been read earlier in the same element. If
                    // rn comes first, the field's prior dn is used, or the empty value is kept.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Returns without reading any child, since an empty element has no end tag to stop the
            // loop below.
            if (isEmpty) {
                return;
            }
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // Each nested element becomes a child object chosen by its name and is loaded
                // recursively with the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }






        /// <summary>
        /// Example: anyDn "uni/tn-a/ctx-b/any" gives "anydef-[uni/tn-a/ctx-b/any]", matching the
        /// "anydef-{[AnyDn]}" form in Meta. The brackets stop the slashes in anyDn from splitting
        /// the rn when it is later cut out of a dn.
        /// </summary>
        public override string MakeRn() {
            return string.Format("anydef-[{0}]",anyDn);
        }

        /// <summary>
        /// Always "anydefcont", whatever this object's fields hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("anydefcont");
        }



        /// <summary>
        /// Access privileges to the managed object. The access privilege mask.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};





        /// <summary>
        /// Meta information for the AnyDn property.
        /// </summary>
        public static readonly AciPropertyMeta AnyDnMeta = new AciPropertyMeta("AnyDn", "anyDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Descr property.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Dn property.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the LcOwn property.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the ModTs property.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Name property.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Rn property.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Status property.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Meta information for the VzAnyDef class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzAnyDef", "vzAnyDef", "anydef-{[AnyDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "HealthInst", "VzRtToAnyDef", "VzRtToRemoteAnyDef", "VzToEPgAny"}, new string[] {"admin"}, new AciPropertyMeta[] {AnyDnMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

    }
}
