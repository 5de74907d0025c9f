/*
 * Models a read-only node named by a 16-bit order, with a type and a modification timestamp, and
 * reads and writes it as XML. No property has a setter, so the fields change only through
 * LoadFromXml. LoadFromXml converts attributes into fields, keeps unknown or unconvertible ones in
 * xtraProperty, and loads nested elements as children through ClassFactory. WriteXml writes every
 * attribute only under WriteXmlOption.All; any other option writes at most the bare element and
 * its children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci{
    public class BgpAsSeg: ManagedObject {
        public BgpAsSeg(): base() {
        }
        /// <summary>
        /// Records pMo as the parent and adds this object to pMo's children, so pMo must not be
        /// null.
        /// </summary>
        public BgpAsSeg(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 15 sets the four lowest bits. This class declares no masks of its own, and its WriteXml
        /// tests no individual bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        string childAction;
        protected internal string ChildAction {
            get {
                return childAction;
            }

        }
        string modTs;
        public string ModTs {
            get {
                return modTs;
            }

        }
        /// <summary>
        /// The naming value: MakeRn builds the rn from it, and it stays 0 until an "order"
        /// attribute is loaded.
        /// </summary>
        ushort order;
        public ushort Order {
            get {
                return order;
            }

        }
        /// <summary>
        /// Set only from the "type" attribute; TypeMeta lists "sequence" and "set" among its
        /// values.
        /// </summary>
        string type;
        public string Type {
            get {
                return type;
            }

        }

        /// <summary>
        /// Appends mo to the same child list that LoadFromXml fills.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Adds "tenant-ext-protocol-l3" to the two privileges that BgpAsP lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin"                ,
            "fabric-protocol-l3"                ,
            "tenant-ext-protocol-l3"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                                }, new string[] {
                                    "0-4294967295"
                                });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                                        "defaultValue"                        ,                                    "never"
                                }, new string[] {
                                    "0-4294967295"
                                });

        /// <summary>
        /// Order is the only property with Naming access, which matches the {order} placeholder in
        /// the rn format below.
        /// </summary>
        public static readonly AciPropertyMeta OrderMeta = new AciPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                                }, new string[] {
                                    "0-4294967295"
                                });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                                }, new string[] {
                                    "0-4294967295"
                                });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                                }, new string[] {
                                    "0-4294967295"
                                });

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                        "defaultValue"                        ,                                    "sequence"                        ,                                    "set"
                                }, new string[] {
                                    "0-4294967295"
                                });

        const uint FLD_MASK0 = 15U;
        /// <summary>
        /// The rn format "seg-{order}" is the one MakeRn fills from the order field.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpAsSeg", "bgpAsSeg", "seg-{order}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                                    "BgpAsItem"
                                }, new string[] {
                                    "admin"                        ,                                    "fabric-protocol-l3"                        ,                                    "tenant-ext-protocol-l3"
                                }, new AciPropertyMeta[] {
                                        DnMeta, 
                                        ModTsMeta, 
                                        OrderMeta, 
                                        RnMeta, 
                                        StatusMeta, 
                                        TypeMeta
                                });

        static Dictionary<string, int> propertyMasks;

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpAsSeg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and no dirty state, nothing is written at all.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // Every attribute depends on All alone, so a Dirty write that passes the check above
            // produces an element holding only its children's output.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }

            if (option == WriteXmlOption.All) {
                // This uses the same dn fallback as BgpAsP: everything up to the last slash
                // outside brackets is removed, so "uni/x/seg-2" gives "seg-2".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("type", type);
            }
            // No xtraProperty entries are written here, so attributes kept during loading are not
            // written back out.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving to the attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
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

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "order":
                            // "70000" overflows ushort, so the catch stores it as
                            // xtraProperty["Order"] and order keeps its previous value. MakeRn
                            // then still uses the old number, for example "seg-0" on a new object.
                            order = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "rn":
                            // An empty rn is derived from dn only if the dn attribute was read
                            // earlier in this element.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "type":
                            type = r.Value;
                            break;

                        default:
                            // Unknown attributes are stored under their name with the first letter
                            // raised, for example "foo" as "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children to read.
            if (isEmptyElement) {
                return;
            }
            // Each child's LoadFromXml reads through its own end tag, so the first EndElement here
            // is this element's own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The tag name chooses the class, and the child joins the list before its own
                // attributes and subtree are loaded.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For example, order 12 gives "seg-12".
            return string.Format("seg-{0}", order.ToString());
        }

        public string MakePDn() {
            // Returns the literal text "None", not a parent's dn.
            return string.Format("None");
        }
    }
}
