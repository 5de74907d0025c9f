/*
 * Models a read-only faultConfMoPayload managed object, named by its delivery DN, that holds the
 * type, test API, timestamp and ownership of a fault configuration payload. The static meta fields
 * describe each property for the framework: its XML name, type, access and allowed values or
 * pattern. LoadFromXml fills the private fields from attributes, keeps unknown or unparsable ones
 * in xtraProperty, and builds child objects through ClassFactory. WriteXml writes the same fields
 * back out. MarkDirty and the Dirty option decide whether anything is written at all.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Runtime.CompilerServices;
using System.Net.Security;
using System.Security.Cryptography;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Calranex.Aci {
    public  class FaultConfMoPayload : ManagedObject {
        private string childAction;
        private string deliveryDn;
        private string lcOwn;
        private string modTs;
        private string name;
        private string testApi;
        private ulong timestamp;
        private string type;
        /// <summary>
        /// Four low bits set; MarkDirty copies them into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// The only property with Naming access, which matches MakeRn building the relative name
        /// from deliveryDn.
        /// </summary>
        public static readonly AciPropertyMeta DeliveryDnMeta = new AciPropertyMeta("DeliveryDn", "deliveryDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes and seconds,
        /// then optionally three fractional digits and a +hh:mm offset. The listed names
        /// "defaultValue" and "never" are the other accepted values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",  "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to 64 characters drawn from letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TestApiMeta = new AciPropertyMeta("TestApi", "testApi", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TimestampMeta = new AciPropertyMeta("Timestamp", "timestamp", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The field behind Type is a plain string; these names are the values listed for it, and
        /// nothing in this class checks a loaded value against them.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",  "fault-ack",  "fault-cleanup",  "fault-delegate",  "fault-process",  "health-score",  "rel-log",  "threshold-fault",  "unknown"}, new string[] {"0-4294967295"});
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultConfMoPayload", "faultConfMoPayload", "cmp-{[DeliveryDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultInst"}, new string[] {"admin"}, new AciPropertyMeta[] { DeliveryDnMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TestApiMeta, TimestampMeta, TypeMeta});

        public FaultConfMoPayload() {}

        /// <summary>
        /// Sets the parent before registering with it, so the parent link is already in place when
        /// AddManagedObject runs.
        /// </summary>
        public FaultConfMoPayload(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }

        /// <summary>
        /// deliveryDn is assigned after the object is registered with its parent. MakeRn reads it
        /// later, when called.
        /// </summary>
        public FaultConfMoPayload(ManagedObject pMo, string deliveryDn) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); this.deliveryDn = deliveryDn; }

        /// <summary>
        /// Marks every field as dirty, so the object passes the IsDirty check in WriteXml when the
        /// Dirty option is used.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get {return childAction;} }
        public string DeliveryDn { get {return deliveryDn;} }
        public string LcOwn { get {return lcOwn;} }
        public string ModTs { get {return modTs;} }
        public string Name { get {return name;} }

        /// The test API that is performed when the steady state is modified result
        /// instantiated.
        /// 
        /// Type: string. Read Only. Access Privileges: admin. 
        /// </summary>
        public string TestApi { get {return testApi;} }

        /// Type: ulong. Read Only. Access Privileges: admin. 
        /// </summary>
        public ulong Timestamp { get {return timestamp;} }
        public string Type { get {return type;} }

        /**
         *
         * Child add method
         *
        **/
        public void AddChild(ManagedObject mo) { child.Add((AciBase) mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "faultConfMoPayload", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option a clean object writes nothing. A dirty one writes an element
            // with no attributes, since every attribute below is written only for All, and then
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("deliveryDn", deliveryDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is set, rn becomes the dn without its prefix up to the
                // last '/' that lies outside square brackets. The balancing group d counts open
                // brackets. For example, "uni/x/cmp-[a/b]" gives "cmp-[a/b]", because the '/'
                // inside the brackets is passed over.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("testApi", testApi);
            }
            if (option == WriteXmlOption.All) {
                // A timestamp that was never loaded is written as "0".
                w.WriteAttributeString("timestamp", XmlConvert.ToString(timestamp));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("type", type);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        private static Dictionary<string, int> _PropMap;
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop for the same reason as in other loaders: on an
            // attribute node IsEmptyElement reads false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction =  r.Value;
                            break;
                        case "deliveryDn":
                            deliveryDn =  r.Value;
                            break;
                        case "dn":
                            dn =  r.Value;
                            break;
                        case "lcOwn":
                            lcOwn =  r.Value;
                            break;
                        case "modTs":
                            modTs =  r.Value;
                            break;
                        case "name":
                            name =  r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn works only if the dn attribute comes before rn
                            // in the element. Otherwise dn is still unset here and the empty value
                            // is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status =  r.Value;
                            break;
                        case "testApi":
                            testApi =  r.Value;
                            break;
                        case "timestamp":
                            // A non-numeric timestamp throws here. The catch below then stores the
                            // raw text in xtraProperty and leaves timestamp unchanged.
                            timestamp =  XmlConvert.ToUInt64(r.Value);
                            break;
                        case "type":
                            type =  r.Value;
                            break;
                        default:
                            // Add throws when the key already exists, for example when two
                            // attributes map to the same name after Utils.FirstCharUpper. The
                            // catch then overwrites the entry by indexer, so the last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) return;
            // Each child element becomes an object chosen by ClassFactory from the element name.
            // It is added to child before it loads its own content from the reader.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name as "cmp-[" + deliveryDn + "]", for example deliveryDn "x" gives
        /// "cmp-[x]". A null deliveryDn gives "cmp-[]", because string.Format formats a null
        /// argument as empty.
        /// </summary>
        public override string MakeRn() {
            string rn = string.Format("cmp-[{0}]", deliveryDn);
            return rn;
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state is.
        /// </summary>
        public string MakePDn() {
            string pDn = string.Format("None");
            return pDn;
        }
    }
}
