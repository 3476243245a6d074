namespace Liberty.RadioDBCEDataSetTableAdapters {
    public class TableGlobal_DepTableAdapter {

        public TableGlobal_DepTableAdapter() {
        }
    }
}
