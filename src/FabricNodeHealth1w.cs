/*
 * Holds one read-only health record whose values arrive as XML attributes and can be written back
 * out as a `fabricNodeHealth1w` element. `LoadFromXml` parses each attribute into a typed field.
 * Any unknown attribute, or any value that fails to convert, goes into the inherited
 * `xtraProperty` store. It then recurses into child elements through `ClassFactory`. `WriteXml`
 * reverses this, writing every field as an attribute and then delegating to the inherited child
 * writer. Static `AciPropertyMeta` entries describe each exposed property's XML name, CLR type,
 * access and value pattern, and `Meta` gathers them for the class.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;


namespace Calranex.Aci
{
    /// <summary>
    /// Every field is private with a getter only, so within this class an instance's values change
    /// solely through `LoadFromXml`.
    /// </summary>
    public class FabricNodeHealth1w : ManagedObject
    {
        /// <summary>
        /// Leaves every numeric field at zero and every string at null until `LoadFromXml` assigns
        /// them.
        /// </summary>
        public FabricNodeHealth1w()
        {

        }
        /// <summary>
        /// The parent link is set first, and only then does the parent register this object. A null
        /// `pMo` fails no later than the `AddManagedObject` call.
        /// </summary>
        public FabricNodeHealth1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
                /// <summary>
                /// Sets `dirtyMask0` to the four low bits held in `FLD_MASK0`, overwriting whatever
                /// mask was there. That makes `IsDirty` usable by the dirty-only branch of
                /// `WriteXml`.
                /// </summary>
                public override void MarkDirty() 
               { 
                   dirtyMask0 = FLD_MASK0;
               }


        /// <summary>
        /// `childAction` is read and written as an XML attribute, but it has no entry in the `Meta`
        /// property list below.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthLast;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        /// <summary>
        /// This is the only signed small field, so a loaded value must fit `sbyte`, from -128 to
        /// 127.
        /// </summary>
        private sbyte healthTr;
        private byte healthTrBase;
        /// <summary>
        /// This is the one 64-bit field, and it is parsed with `XmlConvert.ToInt64`.
        /// </summary>
        private long healthTtl;
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields stay raw strings; `LoadFromXml` does not check them against
        /// the patterns in their meta entries.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// This getter is `protected internal`, while every other getter here is public.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }   }
        public ushort  Cnt { get { return cnt; }   }
        public byte  HealthAvg { get { return healthAvg; }   }
        public byte  HealthLast { get { return healthLast; }   }
        public byte  HealthMax { get { return healthMax; }   }
        public byte  HealthMin { get { return healthMin; }   }
        public ushort  HealthSpct { get { return healthSpct; }   }
        public string  HealthThr { get { return healthThr; }   }
        public sbyte  HealthTr { get { return healthTr; }   }
        public byte  HealthTrBase { get { return healthTrBase; }   }
        public long  HealthTtl { get { return healthTtl; }   }
        public uint  LastCollOffset { get { return lastCollOffset; }   }
        public string  ModTs { get { return modTs; }   }
        public string  RepIntvEnd { get { return repIntvEnd; }   }
        public string  RepIntvStart { get { return repIntvStart; }   }

        /// <summary>
        /// Appends straight to the inherited `child` collection without setting a parent link,
        /// unlike the `pMo` constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }




     
        /// <summary>
        /// Passes the fixed element name that matches the XML name given to `Meta`.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All )
        {
            WriteXml(w, "fabricNodeHealth1w", option);
        }

        /// <summary>
        /// With `WriteXmlOption.All`, every attribute is written in alphabetical order before any
        /// children. With any other option, each attribute guard fails and only the bare element
        /// and its children are emitted.
        /// </summary>
        public override void  WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In dirty-only mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
               
                
            {
                // Each attribute is guarded separately, so a single attribute can later get its
                // own condition without disturbing the others.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    // `XmlConvert` formats numbers in the invariant XML form, which lets
                    // `LoadFromXml` read them back with the matching `XmlConvert.ToX` calls.
                    w.WriteAttributeString("cnt", XmlConvert.ToString((this.cnt)));
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    // `dn` comes from the base class and is written with whatever value it holds.
                    w.WriteAttributeString("dn", this.dn);
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthAvg", XmlConvert.ToString((this.healthAvg)));
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthLast", XmlConvert.ToString((this.healthLast)));
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthMax", XmlConvert.ToString((this.healthMax)));
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthMin", XmlConvert.ToString((this.healthMin)));
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthSpct", XmlConvert.ToString((this.healthSpct)));
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthThr", this.healthThr);
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    // A negative trend such as -5 is written as "-5", and `XmlConvert.ToSByte`
                    // accepts it on reload.
                    w.WriteAttributeString("healthTr", XmlConvert.ToString((this.healthTr)));
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthTrBase", XmlConvert.ToString((this.healthTrBase)));
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthTtl", XmlConvert.ToString((this.healthTtl)));
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((this.lastCollOffset)));
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", this.modTs);
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("repIntvStart", this.repIntvStart);
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    // When `rn` is empty but `dn` is not, the regex strips the longest prefix
                    // ending in a slash that lies outside any square brackets. For example,
                    // "a/b[c/d]/e" becomes "e", while "a/b[c/d]" becomes "b[c/d]", because the
                    // slash inside the brackets leaves the group count unbalanced.
                    w.WriteAttributeString("rn", ( (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn ));
                }
             
            }                  
               
                
            {
                if (option == WriteXmlOption.All)
                {
                    // `status` is the only property that `StatusMeta` marks as `ReadWrite`.
                    w.WriteAttributeString("status", this.status);
                }
             
            }                  

            // Children are written after all attributes, because attributes must come before child
            // content within an XML element.
            this.childWriteXml(w, option); 

            // This closes the element opened by `WriteStartElement` after the child output, so
            // each child nests inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. Attributes are
        /// consumed first, then nested elements, and the call returns with the reader on this
        /// element's end tag, or on its start tag when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // `IsEmptyElement` is captured before the attribute loop, because the reader reports
            // false for it once positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is handed to
            // each child's load.
            SetHandle(Acihandle);
            // Each pass moves to the next attribute. When none remain, the loop ends and the
            // reader is left on the last attribute.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched case-sensitively, so "Cnt" falls to the default
                    // branch instead of setting `cnt`.
                    switch(r.Name)
                    {
            
                        case "childAction": 
                        {
                                this.childAction = r.Value;
                            
                            break;
                        }      
        
                        case "cnt": 
                        {
                                // A value outside 0–65535, such as "70000", throws an overflow
                                // exception. The catch below then keeps the raw text in
                                // `xtraProperty` and leaves `cnt` at its previous value.
                                this.cnt = XmlConvert.ToUInt16(r.Value);
                            
                            break;
                        }      
        
                        case "dn": 
                        {
                                this.dn = r.Value;
                            
                            break;
                        }      
        
                        case "healthAvg": 
                        {
                                // Byte fields accept only 0–255, so a value such as "256" or "-1"
                                // ends up in `xtraProperty` instead of in the field.
                                this.healthAvg = XmlConvert.ToByte(r.Value);
                            
                            break;
                        }      
        
                        case "healthLast": 
                        {
                                this.healthLast = XmlConvert.ToByte(r.Value);
                            
                            break;
                        }      
        
                        case "healthMax": 
                        {
                                this.healthMax = XmlConvert.ToByte(r.Value);
                            
                            break;
                        }      
        
                        case "healthMin": 
                        {
                                this.healthMin = XmlConvert.ToByte(r.Value);
                            
                            break;
                        }      
        
                        case "healthSpct": 
                        {
                                this.healthSpct = XmlConvert.ToUInt16(r.Value);
                            
                            break;
                        }      
        
                        case "healthThr": 
                        {
                                this.healthThr = r.Value;
                            
                            break;
                        }      
        
                        case "healthTr": 
                        {
                                this.healthTr = XmlConvert.ToSByte(r.Value);
                            
                            break;
                        }      
        
                        case "healthTrBase": 
                        {
                                this.healthTrBase = XmlConvert.ToByte(r.Value);
                            
                            break;
                        }      
        
                        case "healthTtl": 
                        {
                                // Any integer within the 64-bit signed range is accepted here.
                                this.healthTtl = XmlConvert.ToInt64(r.Value);
                            
                            break;
                        }      
        
                        case "lastCollOffset": 
                        {
                                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            
                            break;
                        }      
        
                        case "modTs": 
                        {
                                this.modTs = r.Value;
                            
                            break;
                        }      
        
                        case "repIntvEnd": 
                        {
                                this.repIntvEnd = r.Value;
                            
                            break;
                        }      
        
                        case "repIntvStart": 
                        {
                                this.repIntvStart = r.Value;
                            
                            break;
                        }      
        
                        case "rn": 
                        {
                                // The fallback reads `this.dn`, so it only works if the `dn`
                                // attribute came earlier in the element. Otherwise an empty `rn`
                                // stays empty.
                                this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            
                            break;
                        }      
        
                        case "status": 
                        {
                                this.status = r.Value;
                            
                            break;
                        }      
                        default: 
                        {
                            // Unrecognised attributes are kept under their name with the first
                            // letter raised, for example "fooBar" becomes "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch(Exception)
                {
                    // Any exception from the cases above lands here, whether from a failed number
                    // conversion or from `Add` rejecting the key. The raw text is then stored
                    // through the indexer, so a repeated name overwrites rather than failing
                    // again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }          
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's following nodes.
            if (isEmpty)
            {
                return;
            }
            // Steps through this element's content until its own end tag, treating every nested
            // element as a child object.
            while (r.Read())
            {
                // This end tag belongs to this element, because each child's own `LoadFromXml` has
                // already consumed its matching end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
 
                // The concrete type of each child is chosen from the element's name alone.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add( ch);
                // The child is added to `child` before it loads, so a child whose load throws
                // still remains in the list.
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always returns the fixed parent name "sys", whatever this object's own `dn` holds.
        /// </summary>
        public string MakePDn()
        {
            String pDn = String.Format("sys");
            return pDn;
        }     
        /// <summary>
        /// Holds the same single privilege that is passed to `Meta`. Because it is public and not
        /// readonly, outside code can swap the array.
        /// </summary>
        public static String[] AccessPrivilege = new String[] { "admin" };
        /// <summary>
        /// Every entry passes the same value-range string, "0-4294967295", regardless of the
        /// field's CLR type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
        /// <summary>
        /// Only `DnMeta` and `RnMeta` pass 0 and 256 in the slots where the other entries pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern allows zero to fifty-seven comma-terminated names followed by at most one
        /// more, so the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
        /// <summary>
        /// Of these entries, only `ModTsMeta` supplies the extra values "defaultValue" and "never"
        /// alongside its timestamp pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern accepts up to three comma-separated words from created, modified and
        /// deleted, and it also accepts an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});
        /// <summary>
        /// Groups the seventeen property entries in alphabetical order. `childAction` is not among
        /// them, though `dn`, `rn` and `status` from the base class are.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealth1w", "fabricNodeHealth1w", "CDfabricNodeHealth1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new[] { CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        /// <summary>
        /// Supplies the four low bits that `MarkDirty` copies into `dirtyMask0`.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        #region exclude

        #endregion



        private static Dictionary<string, int> propertyIndex;
    }
}
