namespace BrinoNex.BrinoNexDataSetTableAdapters {
    public class TableAdapterManager : global::System.ComponentModel.Component {

        public serien1TableAdapter serien1TableAdapter { get; set; }

        public bandTableAdapter bandTableAdapter { get; set; }

        public bestellungenTableAdapter bestellungenTableAdapter { get; set; }

        // Sends the pending changes of serien1, bestellungen and band through the adapters that
        // are set and returns the number of rows written.
        public virtual int UpdateAll(BrinoNexDataSet dataSet) {
            int result = 0;
            if ((this.serien1TableAdapter != null)) {
                result = (result + this.serien1TableAdapter.Update(dataSet.serien1));
            }
            if ((this.bestellungenTableAdapter != null)) {
                result = (result + this.bestellungenTableAdapter.Update(dataSet.bestellungen));
            }
            if ((this.bandTableAdapter != null)) {
                result = (result + this.bandTableAdapter.Update(dataSet.band));
            }
            return result;
        }
    }
}
