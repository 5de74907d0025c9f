/*
 * Holds one read-only record parsed from XML, together with schema metadata for its seven
 * properties and a way to write it back out. LoadFromXml fills the private fields from attributes
 * and builds nested objects through ClassFactory, and WriteXml emits those fields again followed
 * by the children. No field has a setter, so values come only from parsing, and rn is the one
 * value that can be derived: it is taken from the tail of dn when its own attribute is empty.
 * Meta's naming pattern is plain text with no property placeholder.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
        public class VnsRtEPgDefToConn : ManagedObject 
        {
                /// <summary>
                /// These five fields have no setters and are assigned only in LoadFromXml, so an
                /// instance that has not been parsed leaves them null.
                /// </summary>
                private string childAction;
                private string lcOwn;
                private string modTs;
                private string tCl;
                private string tDn;
                private const UInt32 FLD_MASK0 = 0xfu;

                public static string[] AccessPrivilege = {""};
                public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0u,256u,null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
                /// <summary>
                /// Accepted values have the shape YYYY-MM-DDThh:mm:ss, then an optional three-digit
                /// fraction and an optional +hh:mm offset; the pattern lets the month run 01 to 12,
                /// the day 00 to 31 and the hour 00 to 23.
                /// </summary>
                public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0u,256u,null, new string[]{}, new string[]{"0-4294967295"});
                /// <summary>
                /// Status takes up to three comma-joined words drawn from created, modified and
                /// deleted, such as "created,modified", and is the only property marked ReadWrite.
                /// </summary>
                public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{"defaultValue","unspecified","vnsEPgDef"}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0u,256u,null, new string[]{}, new string[]{"0-4294967295"});

                public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtEPgDefToConn", "vnsRtEPgDefToConn", "rtEPgDefToConn", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{""}, new AciPropertyMeta[]{DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta });


                /// <summary>
                /// Replaces dirtyMask0 outright with FLD_MASK0 rather than combining bits, so any
                /// earlier mask value is lost; WriteXml in Dirty mode skips the whole element when
                /// IsDirty() is false.
                /// </summary>
                public override void MarkDirty()
                {
                    dirtyMask0 = FLD_MASK0;
                }

                static Dictionary<string, int> propertyIndex;
                public VnsRtEPgDefToConn()
                {
                }

                /// <summary>
                /// Links the new object to pMo in both directions: first it records its parent,
                /// then it asks the parent to add it. A null pMo ends in a NullReferenceException
                /// at the AddManagedObject call.
                /// </summary>
                public VnsRtEPgDefToConn(ManagedObject pMo)
                {
                    this.SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
                }

                protected internal string ChildAction {
                        get {
                                return this.childAction;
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
                public string TCl {
                        get {
                                return this.tCl;
                               }
                }
                public string TDn {
                        get {
                                return this.tDn;
                               }
                }

                /// <summary>
                /// Appends mo to the child list without setting mo's parent, unlike the
                /// constructor; a mo that is not an AciBase throws InvalidCastException at the
                /// cast.
                /// </summary>
                public void AddChild(ManagedObject mo)
                {
                     this.child.Add((AciBase)mo);
                }
                public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
                {
                     this.WriteXml(w, "vnsRtEPgDefToConn",option);
                }
                /// <summary>
                /// Only WriteXmlOption.All writes attributes. Under Dirty, a clean object writes
                /// nothing at all and a dirty one writes a bare element; any other option also
                /// yields a bare element. In every case where the element is written, its children
                /// get the same option.
                /// </summary>
                public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
                {
                    if (option == WriteXmlOption.Dirty && !IsDirty())
                        return;
                    w.WriteStartElement(localName);
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("childAction", this.childAction);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("dn", this.dn);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("lcOwn", this.lcOwn);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("modTs", this.modTs);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        // When rn is empty and dn is set, rn is taken from dn with everything up
                        // to its last slash outside square brackets removed, so
                        // "x/y/rtEPgDefToConn" gives "rtEPgDefToConn". A dn with no such slash
                        // comes back whole.
                        w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("status", this.status);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("tCl", this.tCl);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("tDn", this.tDn);
                    }
                    this.childWriteXml(w, option);
                    w.WriteEndElement();
                }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false, and a self-closing element would then fall
            // into the child loop.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                    try
                    {
                            switch (r.Name)
                            {
                                case "childAction":
                                    this.childAction = r.Value;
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
                                // The fallback uses whatever dn held when this attribute is
                                // reached, so it sees the parsed dn only if dn came earlier in the
                                // same element.
                                case "rn":
                                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                                    break;
                                case "status":
                                    this.status = r.Value;
                                    break;
                                case "tCl":
                                    this.tCl = r.Value;
                                    break;
                                case "tDn":
                                    this.tDn = r.Value;
                                    break;
                                default:
                                    // Unknown attributes are kept under a name with its first
                                    // character uppercased.
                                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                    break;
                            }
                    }
                    catch {
                                   // Any exception while handling an attribute, including one from
                                   // Add, lands here; the indexer assignment records the value
                                   // under the same capitalised name, and parsing goes on to the
                                   // next attribute.
                                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
            }
            // A self-closing element has no content or end tag, so returning here keeps the loop
            // below from consuming the parent's following nodes.
            if (isEmptyElement) return;
            // Skips text and other non-element nodes. ClassFactory turns each child tag into an
            // object, which is added to child before it loads its own subtree. Because the
            // LoadFromXml methods here read up to their own end tag, the first end tag this loop
            // meets is this element's.
            while (r.Read())
            {
                                    if (r.NodeType == XmlNodeType.EndElement)
                                            return;
                                    if (r.NodeType != XmlNodeType.Element)
                                            continue;
                                    AciBase o = ClassFactory.CreateObject(r.Name);
                                    this.child.Add(o);
                                    o.LoadFromXml(r, Acihandle);
            }

        }

                /// <summary>
                /// Returns the literal "None" whatever the object holds; string.Format with no
                /// arguments gives back the text unchanged.
                /// </summary>
                public string MakePDn()
                {
                    return string.Format("None");
                }
        }
}
