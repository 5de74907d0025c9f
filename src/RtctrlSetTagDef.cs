/*
 * Holds one rtctrlSetTagDef element read from XML. Every own field is get-only and filled solely
 * by LoadFromXml, so the dirty mask covers only the base bits 0-3. WriteXml emits attributes only
 * under WriteXmlOption.All. Under other options it writes a bare element around the children, and
 * under Dirty it writes nothing unless IsDirty reports a change. Attributes that are unknown or
 * fail to parse are kept in xtraProperty, which this WriteXml never writes out.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class RtctrlSetTagDef : ManagedObject
    {
        public RtctrlSetTagDef() : base()
        {
        }

        /// <summary>
        /// Sets the parent, then registers with pMo's children; pMo must not be null, since
        /// AddManagedObject is called on it.
        /// </summary>
        public RtctrlSetTagDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // 0xF covers only bits 0-3; no own field has a bit, and WriteXml here tests none of
            // them.
            this.dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        private string descr;
        /// <summary>
        /// Descr, Name, Tag and Type have no setters; only LoadFromXml assigns them.
        /// </summary>
        public string Descr
        {
            get { return descr; }
        }
        private string lcOwn;
        public string LcOwn
        {
            get { return lcOwn; }
        }
        private string modTs;
        public string ModTs
        {
            get { return modTs; }
        }
        private string name;
        public string Name
        {
            get { return name; }
        }
        private uint tag;
        public uint Tag
        {
            get { return tag; }
        }
        private string type;
        public string Type
        {
            get { return type; }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a non-AciBase object, and no parent link is
            // set.
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "rtctrlSetTagDef", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty the element is written only when IsDirty reports a change, and then
            // without attributes, since every attribute below requires All.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute is gated on All alone; any other option yields an element holding
            // only its children.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("descr", descr);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", dn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("name", name);
            }

            if ((option == WriteXmlOption.All))
            {
                // An empty rn with a known dn drops the longest prefix that ends in a '/' outside
                // brackets: "x/[y/z]/w" gives "w".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", status);
            }

            if ((option == WriteXmlOption.All))
            {
                // Written even when tag failed to parse on load; then the raw text is only in
                // xtraProperty, and tag still holds its earlier value, 0 for a new object.
                w.WriteAttributeString("tag", XmlConvert.ToString(tag));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("type", type);
            }

            // Children are written with the same option, so under Dirty each applies its own
            // IsDirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute walk, because IsEmptyElement is false on attribute
            // nodes and a self-closing element would otherwise start the child loop.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Assigns fields directly, so nothing is validated here.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value; break;
                        case "descr":
                            descr = r.Value; break;
                        case "dn":
                            dn = r.Value; break;
                        case "lcOwn":
                            lcOwn = r.Value; break;
                        case "modTs":
                            modTs = r.Value; break;
                        case "name":
                            name = r.Value; break;

                        case "rn":
                            // Works only when dn was read first; an empty rn that precedes dn
                            // stays empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status":
                            status = r.Value; break;
                        case "tag":
                            // A value that ToUInt32 rejects, such as "-1", lands under "Tag" in
                            // xtraProperty through the catch, leaving tag unchanged.
                            tag = XmlConvert.ToUInt32(r.Value); break;
                        case "type":
                            type = r.Value; break;
                        default:
                            // A repeated unknown attribute makes Add throw, and the catch
                            // overwrites the entry, so the last value wins. There is no uid case,
                            // so a uid attribute also ends up here.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) 
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (!isEmptyElement)
            {
                // Returns at the first EndElement, which is this element's end as long as each
                // child's LoadFromXml reads through its own subtree; non-element nodes are
                // skipped.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }

                    if (r.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    AciBase newAciBase = null;
                    newAciBase = ClassFactory.CreateObject(r.Name);
                    
                    // The child is listed before loading, so it stays in the list even if its load
                    // throws.
                    child.Add(newAciBase);
                    newAciBase.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Matches the single privilege in Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        private const uint FLD_MASK0 = (uint)0xF;

        public string MakePDn()
        {
            string pDn = "None";

            // No placeholders and no arguments, so this always returns "None".
            return string.Format(pDn);
        }

        /// <summary>
        /// Only dn, rn and status have bit numbers (0-2); every own field maps to -2, consistent
        /// with their having no dirty bits.
        /// </summary>
        private static Dictionary<string, int> propertyBits = new Dictionary<string, int> {
{"childAction",unchecked((int)(uint.MaxValue-1))},
{"descr",unchecked((int)(uint.MaxValue-1))},
{"dn",0},
{"lcOwn",unchecked((int)(uint.MaxValue-1))},
{"modTs",unchecked((int)(uint.MaxValue-1))},
{"name",unchecked((int)(uint.MaxValue-1))},
{"rn",1},
{"status",2},
{"tag",unchecked((int)(uint.MaxValue-1))},
{"type",unchecked((int)(uint.MaxValue-1))},
{"xtraProperty",unchecked((int)(uint.MaxValue-2))},
        };

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"community","defaultValue","ip-nh","local-pref","metric","ospf-fwd-addr","ospf-nssa","rt-tag","rt-weight"}, new string[] { "0-4294967295" });


        /// <summary>
        /// Lists nine descriptors without a Uid entry, matching the absence of a uid field in this
        /// class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlSetTagDef", "rtctrlSetTagDef", "tag", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
        new string[] {  }, new string[] { "admin" }, 
        new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TagMeta, TypeMeta }); }
}
