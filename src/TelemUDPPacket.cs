/*
 * Parses a telemetry text record, in which each two-letter key is followed directly by its value,
 * into 26 string properties, and judges whether the record carries a usable position.
 * ParseAttributeStream removes CR, LF and NUL characters, then sets every property through
 * GetAttributeKeyData. That helper finds a key and reads on until ContainsKey recognises the next
 * key. IsValid checks the target or sensor coordinate pair with CoordinateHelper.IsValidRawDDMMSS,
 * so it has to run after parsing.
 */
using System;
using System.Linq;

namespace SoldeMex
{
    public class TelemUDPPacket
    {
                /// <summary>
                /// Each backing field keeps the text after its key exactly as cut from the record,
                /// untrimmed and unconverted. It is null before ParseAttributeStream runs, and
                /// afterwards it is an empty string if the key was absent.
                /// </summary>
                private string vt;

                private string cd;

                private string ct;

                private string cl;

                private string fv;

                private string ic;

                private string ih;

                private string ip;

                private string ir;

                private string iv;

                private string mn;

                private string md;

                private string mt;

                private string pc;

                private string sa;

                private string se;

                private string sl;

                private string sn;

                private string so;

                private string sp;

                private string sr;

                private string ta;

                private string to;

                private string tw;

                private string te;
                private string ck;
                /// <remarks/>
                public string VT {
                    get {
                        return this.vt;
                    }
                    set {
                        this.vt = value;
                    }
                }

                /// <remarks/>
                public string Cd {
                    get {
                        return this.cd;
                    }
                    set {
                        this.cd = value;
                    }
                }

                /// <remarks/>
                public string Ct {
                    get {
                        return this.ct;
                    }
                    set {
                        this.ct = value;
                    }
                }

                /// <remarks/>
                public string Cl {
                    get {
                        return this.cl;
                    }
                    set {
                        this.cl = value;
                    }
                }

                /// <remarks/>
                public string Fv {
                    get {
                        return this.fv;
                    }
                    set {
                        this.fv = value;
                    }
                }

                /// <remarks/>
                public string Ic {
                    get {
                        return this.ic;
                    }
                    set {
                        this.ic = value;
                    }
                }

                /// <remarks/>
                public string Ih {
                    get {
                        return this.ih;
                    }
                    set {
                        this.ih = value;
                    }
                }

                /// <remarks/>
                public string Ip {
                    get {
                        return this.ip;
                    }
                    set {
                        this.ip = value;
                    }
                }

                /// <remarks/>
                public string Ir {
                    get {
                        return this.ir;
                    }
                    set {
                        this.ir = value;
                    }
                }

                /// <remarks/>
                public string Iv {
                    get {
                        return this.iv;
                    }
                    set {
                        this.iv = value;
                    }
                }

                /// <remarks/>
                public string Mn {
                    get {
                        return this.mn;
                    }
                    set {
                        this.mn = value;
                    }
                }

                /// <remarks/>
                public string Md {
                    get {
                        return this.md;
                    }
                    set {
                        this.md = value;
                    }
                }

                /// <remarks/>
                public string Mt {
                    get {
                        return this.mt;
                    }
                    set {
                        this.mt = value;
                    }
                }

                /// <remarks/>
                public string Pc {
                    get {
                        return this.pc;
                    }
                    set {
                        this.pc = value;
                    }
                }

                /// <remarks/>
                public string Sa {
                    get {
                        return this.sa;
                    }
                    set {
                        this.sa = value;
                    }
                }

                /// <remarks/>
                public string Se {
                    get {
                        return this.se;
                    }
                    set {
                        this.se = value;
                    }
                }

                /// <remarks/>
                public string Sl {
                    get {
                        return this.sl;
                    }
                    set {
                        this.sl = value;
                    }
                }

                /// <remarks/>
                public string Sn {
                    get {
                        return this.sn;
                    }
                    set {
                        this.sn = value;
                    }
                }

                /// <remarks/>
                public string So {
                    get {
                        return this.so;
                    }
                    set {
                        this.so = value;
                    }
                }

                /// <remarks/>
                public string Sp {
                    get {
                        return this.sp;
                    }
                    set {
                        this.sp = value;
                    }
                }

                /// <remarks/>
                public string Sr {
                    get {
                        return this.sr;
                    }
                    set {
                        this.sr = value;
                    }
                }

                /// <remarks/>
                public string Ta {
                    get {
                        return this.ta;
                    }
                    set {
                        this.ta = value;
                    }
                }

                /// <remarks/>
                public string To {
                    get {
                        return this.to;
                    }
                    set {
                        this.to = value;
                    }
                }

                /// <remarks/>
                public string Tw {
                    get {
                        return this.tw;
                    }
                    set {
                        this.tw = value;
                    }
                }

                /// <remarks/>
                public string Te {
                    get {
                        return this.te;
                    }
                    set {
                        this.te = value;
                    }
                }
                public string Ck {
                get {
                        return this.ck;
                }
                set {
                        this.ck = value;
                }
            }
            /// <summary>
            /// True when the target pair or the sensor pair is well formed. Ta and Sa must have 8
            /// characters and To and So must have 9, each with a nonzero number after the first
            /// character, so Ta +7211011 with To -07211011 passes on its own. Before parsing the
            /// properties are null, and the first length check throws.
            /// </summary>
            public bool IsValid() {
            	bool isValid = false;
            	
            	// The sensor pair also needs VT not to contain NCC, and VT is read only after Sa
            	// and So have both passed, because && stops at the first false test.
            	if ((( CoordinateHelper.IsValidRawDDMMSS(Ta, CoordinateType.Latitude) && CoordinateHelper.IsValidRawDDMMSS(To, CoordinateType.Longitude))//target data valid
            		 ||(CoordinateHelper.IsValidRawDDMMSS(Sa, CoordinateType.Latitude) && CoordinateHelper.IsValidRawDDMMSS(So, CoordinateType.Longitude) && !VT.Contains("NCC"))) )//sensor can still move to aquire a valid lock on coordinates
            	{

            		isValid = true;
            	}
            	return isValid;
            }
        /// <summary>
        /// Fills every property from the record and returns this same instance, so a second call on
        /// one object replaces all 26 values; a null record throws on the first Replace.
        /// </summary>
        public TelemUDPPacket ParseAttributeStream(string recievedData)
        {
            // The control characters are removed everywhere, not only at the ends, so a line break
            // or a trailing NUL cannot end up inside a value or between a key and its value.
            recievedData = recievedData.Replace("\r", String.Empty);
            recievedData = recievedData.Replace("\0", String.Empty);
            recievedData = recievedData.Replace("\n", String.Empty);

            // Each call scans the whole cleaned record independently, so the order of these calls
            // does not matter, and a missing key yields an empty string.
            this.VT = GetAttributeKeyData(recievedData,"VT");
            this.Cd = GetAttributeKeyData(recievedData,"Cd");
            this.Ct = GetAttributeKeyData(recievedData,"Ct");
            this.Cl = GetAttributeKeyData(recievedData,"Cl");
            this.Fv = GetAttributeKeyData(recievedData,"Fv");
            this.Ic = GetAttributeKeyData(recievedData,"Ic");
            this.Ih = GetAttributeKeyData(recievedData,"Ih");
            this.Ip = GetAttributeKeyData(recievedData,"Ip");
            this.Ir = GetAttributeKeyData(recievedData,"Ir");
            this.Iv = GetAttributeKeyData(recievedData,"Iv");
            this.Md = GetAttributeKeyData(recievedData,"Md");
            this.Mn = GetAttributeKeyData(recievedData,"Mn");
            this.Mt = GetAttributeKeyData(recievedData,"Mt");
            this.Pc = GetAttributeKeyData(recievedData,"Pc");
            this.Ta = GetAttributeKeyData(recievedData,"Ta");
            this.To = GetAttributeKeyData(recievedData,"To");
            this.Tw = GetAttributeKeyData(recievedData,"Tw");
            this.Te = GetAttributeKeyData(recievedData,"Te");
            this.Sa = GetAttributeKeyData(recievedData,"Sa");
            this.Se = GetAttributeKeyData(recievedData,"Se");
            this.Sl = GetAttributeKeyData(recievedData,"Sl");
            this.Sn = GetAttributeKeyData(recievedData,"Sn");
            this.So = GetAttributeKeyData(recievedData,"So");
            this.Sp = GetAttributeKeyData(recievedData,"Sp");
            this.Sr = GetAttributeKeyData(recievedData,"Sr");
            this.Ck = GetAttributeKeyData(recievedData,"Ck");



            return this;
        }

        /// <summary>
        /// Returns the text between the first occurrence of key and the next two-character window
        /// that ContainsKey accepts. Example: in VT12345678Sa+7211011So-07211011, key Sa is found
        /// at index 10 and reading starts at 12. The window first matches So at index 20, so
        /// bytes_read is 8, giving +7211011.
        /// </summary>
        private static string GetAttributeKeyData(string recievedData, string key)
        {
        	// min_data_size is the width of a key, and start_data minus (start + 2) equals
        	// bytes_read on every pass of the loop.
        	int start = 0,start_data =0,min_data_size = 2, bytes_read=0;//so we know where to read data, where to start reading data, where to start reading data and how many bytes we read
        	
            if(recievedData.Contains(key))
            {
	        	// IndexOf takes the first match anywhere, so a value ends at the first two
	        	// characters that spell a known key, and a key's text must not appear earlier
	        	// inside another value.
	        	start = recievedData.IndexOf(key);
	        	start_data = start + 2;
	        	//can't recall the key so keep reading until new one is found
	        	bool bKeyFound = false;
	        	// The window is two characters wide, the length of every key, and this bound stops
	        	// it before it would run past the end of the record.
	        	while (!bKeyFound && (start_data+min_data_size) <= recievedData.Length)
	        	{
		        	if (ContainsKey(recievedData.Substring(start_data,min_data_size)))
		        	{
		        		bKeyFound = true;
		        	}
		        	else
		        	{
		        		start_data++;
		        		bytes_read++;
		        	}
	        	}
	        	if(!bKeyFound)
	        	{
	        		// At the end of the record the loop stops one character short. In the example
	        		// the So value starts at 22, the loop counts 8 of its 9 characters, and adding
	        		// 2 makes 10.
	        		bytes_read+=2;//include last data we read
	        	}
	        	
	        	// Math.Min trims that 10 to the 9 characters left, so the last value comes out
	        	// whole; a key in the final two characters gives 2 trimmed to 0, an empty string.
	        	return recievedData.Substring(start+2,Math.Min(bytes_read, recievedData.Length - (start+2)));
            }
            else
            	return "";
          
        }
        
        /// <summary>
        /// An exact, case-sensitive match against the same 26 keys that ParseAttributeStream reads;
        /// a key added there but not here would be swallowed into the preceding value.
        /// </summary>
        private static bool ContainsKey(string valueToCheck)
        {
        	bool bValidFound = false;
        	switch(valueToCheck)
        	{
	        case "Cd":
			case "Cl":
			case "Ct":
			case "Fv":
			case "Ic":
			case "Ih":
			case "Ip":
			case "Ir":
			case "Iv":
			case "Md":
			case "Mn":
			case "Mt":
			case "Pc":
			case "Sa":
			case "Se":
			case "Sl":
			case "Sn":
			case "So":
			case "Sp":
			case "Sr":
			case "Ta":
			case "To":
			case "Tw":
			case "VT":
			case "Te":
			case "Ck":
				bValidFound = true;
				break;	
			default:
				bValidFound = false;
				break;
        	}
        	
        	return bValidFound;
        }

   

    }
}
