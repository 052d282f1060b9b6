/*
 * Represents one path element. It is either a command letter with a point, written as the letter
 * followed by both coordinates to three decimals and a trailing space, or literal text that is
 * written unchanged.
 */
using System;
using System.Linq;

namespace cncbox.PublicClass
{ 
    public class Easycode
    {
        public string Command;//指令
        public double X, Y;   //　点坐标
        public string NotMoveCommand;//不会移动坐标的指令
        public Easycode(string C, double x, double y)
        {
         Command = C;
            X = x;
            Y = y;
            NotMoveCommand = string.Empty;
        }
        public Easycode(string NotMove)
        {
            NotMoveCommand = NotMove;
        }


        //转成easys格式
        public   override string ToString()
        {
            if (this.NotMoveCommand != string.Empty) return this.NotMoveCommand;

            // Any command containing S throws when it is written out.
            if (Command.Contains("S")) throw new Exception("把点转成路径");

            return string.Format("{0}{1:F3} {2:F3} ",Command,X,Y);
        }
    }
}
