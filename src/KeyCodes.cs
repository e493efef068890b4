using System;
using System.Linq;

namespace SoldeMex
{
    /// <summary>
    /// Holds one integer per telemetry key code. All fields start at 0 because the constructor sets
    /// nothing. Their meaning comes only from the trailing comments, so check those against the
    /// code that fills them.
    /// </summary>
    public class KeyCodes
    {
        public int VT; //video Time
        public int Ih; //Mission Number must be painted
        public int Ai; //Platform ID may be painted
        public int Pc; //Platform Tail Number may be painted
        public int Sn; //Sensor Longitude
        public int Sa; //Sensor Azimuth (deg)
        public int So; //Sensor Lat/Long Source
        public int Sl; //Sensor Latitude
        public int Sp; //Sensor Pitch
        public int Ta; //Target Azimuth
        public int To; //TOT Source Data
        public int Te; //Target Elevation (not available, for manual entry)
        public int CE90; //target Error Estimate (of COT)
        public int LE90; //target Error Estimate (of ZE)
        public int Et; //Engagement Time (TOT, HTT, or TOD)
        public int Ip; //Video Frame Rate (Hz in frames/s)
        public int Ir; //Video Frame Rate (interleave; may be suppressed)
        public int As; //Airspeed (KIAS)
        public int Ic; //Image Center Sensor Registration
        public int Fv; //Version Of ICD to Which the Stream Conforms
        public int Vv; //Video MISB Version
        public int Az; //Azimuth
        public int De; //Deice Fluid (on/off)
        public int Ro; //Platform Roll Data Source
        public int Sr; //Sensor Roll (deg)
        public int Tw; //Time over Target (for painting, long format)
        public int Rg; //Ground Range to Center of AF Frame (m)
        public int Rh; //Field of View horizontal extent from full FOV horizontal
        public int Ra; //Sensor relative elevation angle from Sensor relative
        public int Rb; //Sensor relative roll angle from Sensor relative roll
        public int Rc; //Sensor vertical field of view to display width ratio
        public int Rd; //Sensor horizontal extent
        public int Re; //Sensor relative roll angle
        public int Rf; //Sensor relative elevation angle
        public int Id; //Weapon fired
        public int Wd; //Platform true heading (deg)
        public int Ws; //Wind speed
        public int Ps; //Wind Speed 
        public int Da; //Deice Arm/Safe state
    
        public int At; //Ambient Temp
        public int Gv; //Image coordinate system
        public int Gr; //Image rate
        public int Fr; //Some sort of frame rate?
        public int Cs; //Camera ELINT NII#
        public int N1; //Target/Track Grid Width
        public int Wf; //Field of View Name from Sensor FOV
        public int Lc; //Laser PRF Code
        public int Vn; //VMTI number of targets
        public int Mh; //Platform Magnetic Heading
        public int Iv; //Image source sensor
        
        
    public KeyCodes()
    {
        	
    }
    }
}
