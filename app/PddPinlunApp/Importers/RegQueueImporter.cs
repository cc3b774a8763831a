/*
 * An empty class with only a parameterless constructor and no state.
 */
namespace PddPinlunApp.Importers {
    class RegQueueImporter {

        public RegQueueImporter() {

        }
    }
}
