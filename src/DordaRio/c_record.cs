using System.Collections.Generic;

namespace DordaRio
{
    /// <summary>
    /// One valve of a recorded tick: its register (ShiftRegister in mode 3, else CurrentFlow),
    /// the states of its six valve rows and its two status flags.
    /// </summary>
    public class c_Valve
    {
        public int Register;
        public bool Valve1;
        public bool Valve2;
        public bool Valve3;
        public bool Valve4;
        public bool Valve5;
        public bool Valve6;
        public bool Valve_Status1;
        public bool Valve_Status2;

        public c_Valve(int register, bool valve1, bool valve2, bool valve3, bool valve4, bool valve5, bool valve6, bool status1, bool status2)
        {
            Register = register;
            Valve1 = valve1;
            Valve2 = valve2;
            Valve3 = valve3;
            Valve4 = valve4;
            Valve5 = valve5;
            Valve6 = valve6;
            Valve_Status1 = status1;
            Valve_Status2 = status2;
        }
    }

    /// <summary>
    /// One recorded tick of the circle diagram: the machine's angle (ClockCounter), mode and
    /// state, and one c_Valve per valve.
    /// </summary>
    public class c_record : List<c_Valve>
    {
        public int Angle;
        public int Mode;
        public int State;

        public c_record(int angle, int mode, int state)
        {
            Angle = angle;
            Mode = mode;
            State = state;
        }
    }
}
