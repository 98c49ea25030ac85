/*
 * Bundles a Value with a Form1.SELECTED_LIST_BOX marker so both travel together as one object.
 */
namespace GameDevCalc
{
    public class MyDragData
    {
        public Form1.SELECTED_LIST_BOX Sender;
        public Value Value;

        public MyDragData(Form1.SELECTED_LIST_BOX Sender, Value Value)
        {
            this.Sender = Sender;
            this.Value = Value;
        }

    }
}
