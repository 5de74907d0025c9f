/*
 * Models a unit object in the Aci object tree, named by a numeric id, and moves it to and from
 * XML. LoadFromXml fills the private fields from the attributes of the reader's current element.
 * It then builds each child element through ClassFactory and recurses into it. WriteXml sends the
 * same fields and children back out under the element name vnsUnit. The static meta fields
 * describe each attribute and the class as a whole, and MakeRn rebuilds the relative name from id
 * in the unit-{id} shape that Meta records.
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
    public class VnsUnit : ManagedObject
    {
        private string childAction;
        private uint id;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// All four low bits are set, so MarkDirty sets the whole of dirtyMask0 at once rather than
        /// one bit per field.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;
        private static Dictionary<String, Int32> propertyIndexes;

        public VnsUnit()
        {
        }
        /// <summary>
        /// Records pMo as the parent before registering with it, so the parent link is in place by
        /// the time pMo takes the new object in.
        /// </summary>
        public VnsUnit(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        protected internal String ChildAction { get { return childAction; } }
        public UInt32 Id { get { return id; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// The cast lets a ManagedObject go into the child list, which childWriteXml later walks
        /// when serializing.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsUnit", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing, not even an empty element. Every attribute
        /// below is gated on All, so a dirty object under Dirty, or under any option other than
        /// All, gives a bare vnsUnit element. childWriteXml still receives that same option for the
        /// children.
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
                if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            }
            {
                // When rn is empty but dn is known, the regex strips everything up to and
                // including the last '/' that is not inside square brackets. The balancing group d
                // tracks the bracket depth. For dn "a/b/unit-[x/y]", the '/' inside the brackets
                // is skipped at depth 1, the '/' after b matches, and "unit-[x/y]" is written.
                if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before any attribute move, because IsEmptyElement reports false once the reader
            // sits on an attribute; later moves would hide a self-closing element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                        case "id":
                            {
                                // XmlConvert.ToUInt32 throws on text that is not a number in uint
                                // range, such as "-1" or "4294967296". id then keeps its earlier
                                // value, and the catch keeps the raw text.
                                id = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "lcOwn":
                            {
                                lcOwn = r.Value;
                                break;
                            }
                        case "modTs":
                            {
                                modTs = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // This works only if dn came earlier in the attribute order. If rn
                                // is empty and appears before dn, dn is still null here and rn
                                // stays empty.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        default:
                            // Unknown attributes are kept, not dropped, keyed by the name after
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the switch lands here. The indexer stores the raw value
                    // under the same key form, so a failed parse still leaves the text reachable
                    // through xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty)
                return;
            // Each child's LoadFromXml consumes its own subtree up to its end tag, so the first
            // EndElement this loop sees closes this unit. Text and other non-element nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// For example, id 42 gives "unit-42". An object that never loaded an id gives "unit-0",
        /// since uint defaults to zero.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("unit-{0}", id.ToString());
        }
        public string MakePDn()
        {
            // string.Format with no placeholders returns its format unchanged, so the result is
            // always the literal text None.
            return string.Format("None");
        }
        /// <summary>
        /// The static new declaration hides a base member of the same name instead of overriding
        /// it, so the value seen depends on the static type used to reach it.
        /// </summary>
        public static new string[] AccessPrivilege = new string[] { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Naming access marks id as the naming property, the one that MakeRn and the unit-{id}
        /// pattern in Meta build the relative name from.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// The empty class list here, next to VnsUnitHolder's list naming VnsUnit, places units as
        /// leaves under a holder.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsUnit", "vnsUnit", "unit-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });
    }

}
