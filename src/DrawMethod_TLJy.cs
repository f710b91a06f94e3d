/*
 * Draws the "TLJy" shape from a set of numeric parameters. It builds a closed five-vertex polyline
 * profile in the local XZ plane, rotates it about Z and moves it to the insertion point. It then
 * attaches every input as extended data and records its id in tempIds; with no numeric parameters
 * it hands off to BuildRoadExtension.BuildRoad.
 */
using System;
using System.Collections.Generic;
using Mrx.Plugin;
using MainFormWithIterface;


namespace DrawMethod_TLJy
{
    public class DrawMethod_TLJy : IDrawMethod
    {
        // 英文名和绘图方法名
        public (string[] EnName, Action<Dictionary<string, string>, Dictionary<string, double>, List<ulong>> DrawMethod) DrawMethod()
        {
            return (
                new string[] { "TLJy" },
                DrawLine);
        }

        private void DrawLine(Dictionary<string, string> s, Dictionary<string, double> d, List<ulong> tempIds)
        {
            if (d.Count == 0)
            {
                BuildRoadExtension.BuildRoad(this, tempIds);
                return;
            }


            double PDH = d["PDH"];
            double PDW = d["PDW"];
            double W1 = d["W1"];
            // Adding 3 here cancels the "3-" in each vertex, so H1 = 5 becomes 8 and the base
            // vertex sits at z = 3-8 = -5.
            double H1 = d["H1"]+ 3;
            double LMH = d["LMH"];
            double PJH2 = d["PJH2"];
            double PJW2 = d["PJW2"];
            double TLJH1 = d["TLJH1"];
            double TLJW1 = d["TLJW1"];
            //插入点
            double x = d["x"];
            double y = d["y"];
            double z = d["z"];
            //偏角
            double ra = d["北偏角"];//北偏角 
            // Only the right angle is converted from degrees; ra is used as stored.
            double rb = d["右偏角"] * Math.PI / 180;//右偏角          

            // Every vertex has y = 0, so the profile lies in the XZ plane.
            Point[] points = {
                 new Point(W1-TLJW1, 0, 3-H1+TLJH1),
                 new Point(W1-TLJW1, 0, 3-H1+TLJH1-LMH),
                 new Point(W1+PJW2-PDW, 0, 3-H1-PDH),
                 new Point(W1+PJW2, 0, 3-H1-PJH2),
                 new Point(W1, 0, 3-H1),
            };
            ulong plineId = CCreateObject.CreatePline(ref points[0], points.Length, true);//绘制多段线
            // Rotating before the move keeps the pivot at the origin.
            CCreateObject.ObjectTransform_Z(plineId, ra + rb - Math.PI / 2);//绕Z轴旋转
            CCreateObject.ObjectMove(plineId, new Point(), new Point(x, y, z));//移动 
            foreach (var i in s)
            {
                Tools.AddXData(plineId, i.Key, i.Value);//添加扩展数据
            }
            foreach (var i in d)
            {
                // Numeric values are stored as strings.
                Tools.AddXData(plineId, i.Key, i.Value.ToString());//添加扩展数据
            }         
            
            tempIds.Add(plineId);

           
        }
    }
    
}
