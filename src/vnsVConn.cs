/*
 * Models a vConn object in the Aci object tree, named by its name text, with encapsulation,
 * external-flag, monitoring-policy and association fields, and moves it to and from XML.
 * LoadFromXml copies each known attribute into a string field, keeps unknown ones in xtraProperty,
 * and then builds child elements through ClassFactory, recursing into each. WriteXml writes the
 * fields in a fixed order, then the children, under vnsVConn. The static meta fields give each
 * attribute's access kind, allowed values or pattern, and the classes and roles that Meta accepts.
 * MakeRn builds vConn-{name} from name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq.Expressions;

namespace Calranex.Aci
{
    public class VnsVConn : ManagedObject
    {
        private string childAction;
        private string encapName;
        /// <summary>
        /// Kept as text, not a bool. IsExternalMeta lists defaultValue, false, no, true and yes as
        /// its values, and none of them is converted here.
        /// </summary>
        private string isExternal;
        private string lcOwn;
        private string mConnName;
        private string modTs;
        private string monPolDn;
        private string name;
        private string vEncapAscDn;
        /// <summary>
        /// Four low bits; MarkDirty copies all of them into dirtyMask0 together.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;
        private static Dictionary<String, Int32> propertyIndexes;

        public VnsVConn()
        {
        }
        /// <summary>
        /// The object takes pMo as its parent and then asks pMo to add it, in that order.
        /// </summary>
        public VnsVConn(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        protected internal String ChildAction { get { return childAction; } }
        public string EncapName { get { return encapName; } }
        public string IsExternal { get { return isExternal; } }
        public string LcOwn { get { return lcOwn; } }
        public string MConnName { get { return mConnName; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string Name { get { return name; } }
        public string VEncapAscDn { get { return vEncapAscDn; } }
        /// <summary>
        /// Places mo in the child list that childWriteXml serializes, with no change to the dirty
        /// mask.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsVConn", option);
        }

        /// <summary>
        /// An option of Dirty on a clean object returns before anything is written. Since every
        /// attribute needs All, any other option gives a bare vnsVConn element whose children still
        /// get the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("encapName", encapName);
            }
            {
                // isExternal goes out exactly as it was read, so a value such as "yes" is not
                // rewritten as "true".
                if (option == WriteXmlOption.All) w.WriteAttributeString("isExternal", isExternal);
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("mConnName", mConnName);
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            }
            {
                // Derives rn from dn only when rn is empty. The regex drops everything through the
                // last '/' at bracket depth zero, so dn "a/b/vConn-c1" gives "vConn-c1", and a
                // slash inside [...] is never used as the cut point.
                if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            {
                // status is written like the other attributes, only under All. A Dirty write
                // therefore carries no status on the element itself.
                if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("vEncapAscDn", vEncapAscDn);
            }
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before any attribute move, because IsEmptyElement is false while the reader
            // is on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each pass moves the reader onto the next attribute, so r.Name and r.Value inside
            // refer to that attribute.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        // Every case below stores the raw attribute text, with no parsing or
                        // pattern check, so values outside the meta patterns are still accepted.
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }
                        case "encapName":
                            {
                                encapName = r.Value;
                                break;
                            }
                        case "isExternal":
                            {
                                isExternal = r.Value;
                                break;
                            }
                        case "lcOwn":
                            {
                                lcOwn = r.Value;
                                break;
                            }
                        case "mConnName":
                            {
                                mConnName = r.Value;
                                break;
                            }
                        case "modTs":
                            {
                                modTs = r.Value;
                                break;
                            }
                        case "monPolDn":
                            {
                                monPolDn = r.Value;
                                break;
                            }
                        case "name":
                            {
                                name = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // This fallback needs dn to have been read already. An empty rn
                                // placed ahead of dn stays empty, because dn is still unset at
                                // that point.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        case "vEncapAscDn":
                            {
                                vEncapAscDn = r.Value;
                                break;
                            }
                        default:
                            // Attributes this class has no field for are stored rather than
                            // rejected.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The other cases only copy strings, so an exception here comes from the rn
                    // derivation or the default branch. The indexer then writes the value instead
                    // of adding it.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty)
                return;
            // Each child's LoadFromXml consumes its own subtree up to its end tag, so the next
            // EndElement returns from this vConn. Non-element nodes such as whitespace are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The concrete child type comes from the element name. The object joins child
                // before it reads its own content.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // name "c1" gives "vConn-c1". With name unset, string.Format renders null as empty,
            // giving "vConn-".
            return string.Format("vConn-{0}", name);
        }
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// The static new declaration hides the base member. It lists three roles, which match the
        /// role array passed to Meta below.
        /// </summary>
        public static new string[] AccessPrivilege = new string[] { "admin", "nw-svc-device", "nw-svc-policy" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Passes 0 and 512 as the two bounds, where most string properties here, such as DnMeta
        /// and MonPolDnMeta, pass 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta EncapNameMeta = new AciPropertyMeta("EncapName", "encapName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 512U, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IsExternalMeta = new AciPropertyMeta("IsExternal", "isExternal", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MConnNameMeta = new AciPropertyMeta("MConnName", "mConnName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 512U, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Naming property behind MakeRn. The pattern accepts 1 to 64 characters of letters,
        /// digits, '-', '.', ':' and '_', so "c1" fits and a name with a space does not.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Read-write status whose pattern allows up to three of created, modified and deleted
        /// joined by commas, such as "modified,deleted", and also an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta VEncapAscDnMeta = new AciPropertyMeta("VEncapAscDn", "vEncapAscDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// Lists the class names accepted as children, including fault, health, relation, VEpg and
        /// packet-count classes, alongside the roles and the property metas in their attribute
        /// order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsVConn", "vnsVConn", "vConn-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "VnsRtCfgToVConn", "VnsRtVConnToVConn", "VnsRxPkts15min", "VnsRxPkts1d", "VnsRxPkts1h", "VnsRxPkts1mo", "VnsRxPkts1qtr", "VnsRxPkts1w", "VnsRxPkts1year", "VnsRxPktsHist15min", "VnsRxPktsHist1d", "VnsRxPktsHist1h", "VnsRxPktsHist1mo", "VnsRxPktsHist1qtr", "VnsRxPktsHist1w", "VnsRxPktsHist1year", "VnsTxPkts15min", "VnsTxPkts1d", "VnsTxPkts1h", "VnsTxPkts1mo", "VnsTxPkts1qtr", "VnsTxPkts1w", "VnsTxPkts1year", "VnsTxPktsHist15min", "VnsTxPktsHist1d", "VnsTxPktsHist1h", "VnsTxPktsHist1mo", "VnsTxPktsHist1qtr", "VnsTxPktsHist1w", "VnsTxPktsHist1year", "VnsVEncapRel", "VnsVEpg" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta, EncapNameMeta, IsExternalMeta, LcOwnMeta, MConnNameMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, VEncapAscDnMeta });
    }
}
