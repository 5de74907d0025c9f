/*
 * Models a holder object in the Aci object tree, named by its ns text, that groups VnsUnit
 * children and moves to and from XML. LoadFromXml reads the element's attributes into the private
 * fields and then builds each child element through ClassFactory, recursing into each. WriteXml
 * writes the fields and children back under vnsUnitHolder. The static meta fields describe each
 * attribute, and Meta lists VnsUnit as the child class. MakeRn builds the relative name from ns in
 * the UnitHolder-{ns} shape that Meta records.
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
    public class VnsUnitHolder : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// Holds lastId as read from XML. It is never incremented here, so it changes only when
        /// LoadFromXml sees a lastId attribute.
        /// </summary>
        private uint lastId;
        private string lcOwn;
        private string modTs;
        private string ns;
        /// <summary>
        /// MarkDirty assigns this entire mask in one step, the same value VnsUnit uses for its own
        /// mask.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;
        private static Dictionary<String, Int32> propertyIndexes;

        public VnsUnitHolder()
        {
        }
        /// <summary>
        /// Parent first, then registration with that parent, mirroring the order VnsUnit's
        /// constructor uses.
        /// </summary>
        public VnsUnitHolder(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        protected internal String ChildAction { get { return childAction; } }
        public UInt32 LastId { get { return lastId; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Ns { get { return ns; } }
        /// <summary>
        /// Adds to child directly, with no dirty marking and no parent link set on mo; only the
        /// list that childWriteXml walks changes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsUnitHolder", option);
        }

        /// <summary>
        /// Only option All puts attributes on the element. Under Dirty, a clean holder is skipped
        /// entirely, and a dirty one gives a bare vnsUnitHolder element whose children are judged
        /// by the same option.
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
                // XmlConvert writes the uint in invariant culture, so lastId 7 becomes "7"
                // whatever the thread's culture, and the parse in LoadFromXml reads it back the
                // same way.
                if (option == WriteXmlOption.All) w.WriteAttributeString("lastId", XmlConvert.ToString(lastId));
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            }
            {
                if (option == WriteXmlOption.All) w.WriteAttributeString("ns", ns);
            }
            {
                // With rn empty and dn set, the regex cuts the dn after its last slash that is
                // outside square brackets. dn "a/UnitHolder-n1" yields "UnitHolder-n1". A set rn
                // is written as it stands.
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
            // Taken before MoveToNextAttribute, since on an attribute node the reader no longer
            // reports whether the element was self-closing.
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
                        case "lastId":
                            {
                                // A value such as "x" or "4294967296" makes XmlConvert.ToUInt32
                                // throw. lastId is left unchanged, and the catch records the text
                                // under "LastId".
                                lastId = XmlConvert.ToUInt32(r.Value);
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
                        case "ns":
                            {
                                ns = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // dn has to be read before rn for this fallback to work. An empty
                                // rn that arrives first finds dn still unset and stays empty.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        default:
                            // Attributes without a matching field survive in xtraProperty, so
                            // nothing read from the element is lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Assignment through the indexer stores the raw text for whichever attribute
                    // made the switch throw.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty)
                return;
            // The loop returns on this holder's own end tag. Child LoadFromXml calls stop on their
            // end tags, so nested elements never end this loop early.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // ClassFactory picks the concrete type from the element name, such as vnsUnit, and
                // the new object is added to child before it loads.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // For ns "n1" the result is "UnitHolder-n1". If ns was never loaded, string.Format
            // renders null as empty, giving "UnitHolder-".
            return string.Format("UnitHolder-{0}", ns);
        }
        public string MakePDn()
        {
            return string.Format("None");
        }
        public static new string[] AccessPrivilege = new string[] { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Marked read-only with no value list or pattern; the uint type is the only limit on
        /// lastId.
        /// </summary>
        public static readonly AciPropertyMeta LastIdMeta = new AciPropertyMeta("LastId", "lastId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Naming property behind MakeRn. The pattern accepts 1 to 16 characters drawn from
        /// letters, digits, '-', '.', ':' and '_', so "n1" fits and an empty ns does not.
        /// </summary>
        public static readonly AciPropertyMeta NsMeta = new AciPropertyMeta("Ns", "ns", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows up to three of created, modified and deleted joined by commas, such
        /// as "created,modified", and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// The child class list names VnsUnit, which ClassFactory can build while this holder
        /// loads.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsUnitHolder", "vnsUnitHolder", "UnitHolder-{ns}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "VnsUnit" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LastIdMeta, LcOwnMeta, ModTsMeta, NsMeta, RnMeta, StatusMeta });
    }

}
