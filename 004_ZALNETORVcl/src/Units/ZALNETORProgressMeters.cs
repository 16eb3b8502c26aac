namespace ZALNETOR.Vcl {
	}

}
