/*
 * Models a read-only IGMP snooping database object that is loaded from XML and written back in
 * full only under the All option. Its fields have no setters: LoadFromXml fills them, sends
 * unknown or unparsable attributes to xtraProperty, and loads child elements through ClassFactory.
 * MakeRn builds db-{type} from the Type field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class IgmpsnoopDb : ManagedObject
    {
        static public string[] AccessPrivilege = { "access-protocol-l2", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        private string childAction;
        private string modTs;
        private string name;
        private string type;
        /// <summary>
        /// Only the four base bits, 0x0F, for dn, rn, status and extra properties. With no setters,
        /// MarkDirty is the only shown way to set them.
        /// </summary>
        const UInt32 FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x1, 128, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "fabric-mcgrp", "local-mcgrp" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Type, not Name, is the naming property here, and MakeRn reproduces the db-{type}
        /// pattern.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IgmpsnoopDb", "igmpsnoopDb", "db-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "IgmpsnoopMcGrpRec" }, new string[] { "access-protocol-l2", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta });

        public IgmpsnoopDb() {
        }

        public IgmpsnoopDb(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Setting these bits only lets a Dirty write emit the element and its children, because
        /// WriteXml reads no per-attribute bits here.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public string ModTs
        {
            get { return this.modTs; }
        }

        public string Name
        {
            get { return this.name; }
        }

        public string Type
        {
            get { return this.type; }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "igmpsnoopDb", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // No attribute checks dirtyMask0. Under Dirty, or any other option except All, the
            // element is written with no attributes but with its children. Extra properties in
            // xtraProperty are never written back.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
            // With an empty rn, a dn of uni/x/db-local-mcgrp yields db-local-mcgrp: everything
            // before the last unbracketed slash is stripped.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", this.type);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, since on an attribute node IsEmptyElement is false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value; break;
                    case "dn":
                        this.dn = r.Value; break;
                    case "modTs":
                        this.modTs = r.Value; break;
                    case "name":
                        this.name = r.Value; break;
                    case "rn":
                        // The dn fallback works only when the dn attribute was read before rn.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status":
                        this.status = r.Value; break;
                    case "type":
                        this.type = r.Value; break;
                    default:
                         // A duplicate name makes Add throw. The catch then stores the value
                         // through the indexer, so the last one wins.
                         this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                         break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
                return;
            // Each child element is created by name, added, and loaded with the same reader. The
            // loop returns at this element's end tag.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // For example, type fabric-mcgrp gives db-fabric-mcgrp, and a null type gives db-.
            return string.Format("db-{0}", this.type);
        }
    
        public string MakePDn() {
            // Returns the literal text None regardless of the object's fields.
            return string.Format("None");
        }
    }
}
