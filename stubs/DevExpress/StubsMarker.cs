namespace DevExpress { internal static class StubsMarker { } }
